namespace Ixmefen.Common
{
    /// <summary>
    /// 当前登录帐套（账户）的信息，取自Session
    /// </summary>
    public class Public
    {
        /// <summary>
        /// 当前帐套Id
        /// </summary>
        public static int GetCurrentAccountId()
        {
            return GalroliaHelper.GetUserAccountId_FromSession();
        }

        /// <summary>
        /// 当前帐套名称
        /// </summary>
        public static string GetCurrentAccountName()
        {
            return GalroliaHelper.GetAccountName_FromSession();
        }
    }
}
