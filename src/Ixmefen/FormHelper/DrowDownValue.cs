/*
 * Pairs a shown text with its underlying value; the constructor and UpdateValue both overwrite the
 * pair together.
 */
namespace Ixmefen.FormHelper
{
    public class DrowDownValue
    {
        /// <summary>
        /// Public fields, so callers may also change either one alone.
        /// </summary>
        public string Text;
        public string Value;

        public DrowDownValue(string Text, string Value)
        {
            this.Text = Text;
            this.Value = Value;
        }

        /// <summary>
        /// 修改DrowDownValue的值
        /// </summary>
        /// <param name="Text">显示值</param>
        /// <param name="Value">真实值</param>
        public void UpdateValue(string Text, string Value)
        {
            this.Text = Text;
            this.Value = Value;
        }
    }
}
