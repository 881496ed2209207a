/*
 * Licensed generic form type that inherits all its behavior from AjaxFormBase and declares no
 * members of its own.
 */
using System.Data.SqlClient;

using Ixmefen.Model;

using Ixmefen.BLL;
using System.ComponentModel;
namespace Ixmefen.FormHelper
{
    [LicenseProvider(typeof(Licensing.FormLicenseProvider))]
    public class DefaultAjaxForm<Field, Form> : AjaxFormBase<Field, Form>
         where Field : IFormField_Run
        where Form : IForm_Run
    {

    }
}
