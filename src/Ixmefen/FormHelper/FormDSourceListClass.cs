/*
 * Holds an identifier string and a DataSet as two public fields, with no behavior of its own.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using Ixmefen.Common;
using Ixmefen.Model;


namespace Ixmefen.FormHelper
{
    public class FormDSourceListClass
    {
        /// <summary>
        /// Both fields start null until a caller assigns them.
        /// </summary>
        public string DataSourceId;
        public DataSet drs_FormDataSource;
    }
}
