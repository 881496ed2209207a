/*
 * Builds a dictionary of numbered query parameters and passes it to a new Template's Main; the
 * string Main produces is written straight to the response unless Main returns true.
 */
namespace Galrolia.Web
{
    using System.Web;
    using Ixmefen.Common;
    using Ixmefen.Common.Generic;
    using Ixmefen.BLL;

    /// <summary>
    /// 列表与树
    /// </summary>
    public partial class Tp_Form_List_Tree_Tag : PageBase
    {
        protected Ixmefen.Template templateObj = new Ixmefen.Template();

        /// <summary>
        /// 生成列表
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            Dictionary<int, string> dicParameter = new Dictionary<int, string>();
            //查询参数
            dicParameter.Add(2, "[parameter-2]");
            dicParameter.Add(1, "[parameter-1]");
            dicParameter.Add(18, "[parameter-18]");
            dicParameter.Add(3, "[parameter-3]");

            // The field's initial instance is replaced on every load, so each request calls Main
            // on a fresh object.
            templateObj = new Ixmefen.Template();

            string strOut = "";
            // On true the handler returns without writing, and the page continues its normal
            // lifecycle.
            if (templateObj.Main(true, true, dicParameter, ref strOut))
                return;

            HttpContext.Current.Response.Write(strOut);
            // Ending here stops the page's own markup from being appended after strOut.
            Response.End();
        }
    }
}
