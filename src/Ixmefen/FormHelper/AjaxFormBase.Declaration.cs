using System.Web;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.Model;
using Ixmefen.ReportHelper;
using System.Windows.Forms;

namespace Ixmefen.FormHelper
{
    public partial class AjaxFormBase<Field, Form> : FormBase<Field, Form>
        where Field : IFormField_Run 
        where Form : IForm_Run
    {
    }

}
