/*
 * Defines an ASMX web service class that declares no web methods here and only holds a component
 * container, which is released when the service is disposed.
 */
using System.ComponentModel;
using System.Web;
using System.Web.Services;

namespace Galrolia.Web.Services
{
    /// <summary>
    /// Ixmefen_User 的摘要说明
    /// </summary>
    [ToolboxItem(false)]
    [WebService(Namespace = "Galrolia.Web.Services")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class Ixmefen_User : System.Web.Services.WebService
    {
        private IContainer components = null;

        public Ixmefen_User()
        {
        }

        private void InitializeComponent()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, and only if one was created;
            // the base class cleanup runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
