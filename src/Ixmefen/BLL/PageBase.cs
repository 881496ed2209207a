using System;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 页面基类
    /// </summary>
    public class PageBase : System.Web.UI.Page
    {
    }
}
