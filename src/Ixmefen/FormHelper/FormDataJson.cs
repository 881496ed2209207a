/*
 * Bundles a row count with a caller's StringBuilder, which is kept by reference rather than
 * copied.
 */
using System.Text;

namespace Ixmefen.FormHelper
{
    public class FormDataJson
	{
		public StringBuilder strJson;
		public int DataRowCount;

		public FormDataJson(int DataRowCount, StringBuilder strJson)
		{
			this.DataRowCount = DataRowCount;
			this.strJson = strJson;
		}
	}
}
