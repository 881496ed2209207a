// Stand-in for Microsoft.Office.Interop.Word (Word's COM object model; Word is a host program that
// cannot be had here). It does no real work: it only declares the members and enum values that
// WordOperate.cs and compass/Common/WordLib.cs call, so the code compiles. Creating an
// ApplicationClass throws the COMException a machine without Word gives (class not registered),
// so nothing past that point runs.
namespace Microsoft.Office.Interop.Word
{
    public class Font
    {
        internal Font()
        {
        }

        public WdColor Color { get; set; }

        public WdColor UnderlineColor { get; set; }

        public WdUnderline Underline { get; set; }

        public WdAnimation Animation { get; set; }

        public WdEmphasisMark EmphasisMark { get; set; }

        public bool DisableCharacterSpaceGrid { get; set; }

        public float Size { get; set; }

        public float Spacing { get; set; }

        public float Kerning { get; set; }

        public string Name { get; set; }

        public string NameFarEast { get; set; }

        public string NameAscii { get; set; }

        public string NameOther { get; set; }

        public int Bold { get; set; }

        public int Italic { get; set; }

        public int Subscript { get; set; }

        public int Superscript { get; set; }

        public int StrikeThrough { get; set; }

        public int DoubleStrikeThrough { get; set; }

        public int Outline { get; set; }

        public int Emboss { get; set; }

        public int Shadow { get; set; }

        public int Hidden { get; set; }

        public int SmallCaps { get; set; }

        public int AllCaps { get; set; }

        public int Engrave { get; set; }

        public int Scaling { get; set; }

        public int Position { get; set; }
    }
}
