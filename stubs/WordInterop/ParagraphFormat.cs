// Stand-in for Microsoft.Office.Interop.Word (Word's COM object model; Word is a host program that
// cannot be had here). It does no real work: it only declares the members and enum values that
// WordOperate.cs and compass/Common/WordLib.cs call, so the code compiles. Creating an
// ApplicationClass throws the COMException a machine without Word gives (class not registered),
// so nothing past that point runs.
namespace Microsoft.Office.Interop.Word
{
    public class ParagraphFormat
    {
        internal ParagraphFormat()
        {
        }

        public WdParagraphAlignment Alignment { get; set; }

        public float LineSpacing { get; set; }

        public float LeftIndent { get; set; }

        public float RightIndent { get; set; }

        public float SpaceBefore { get; set; }

        public float SpaceAfter { get; set; }

        public float FirstLineIndent { get; set; }

        public float CharacterUnitLeftIndent { get; set; }

        public float CharacterUnitRightIndent { get; set; }

        public float CharacterUnitFirstLineIndent { get; set; }

        public float LineUnitBefore { get; set; }

        public float LineUnitAfter { get; set; }

        public int SpaceBeforeAuto { get; set; }

        public int SpaceAfterAuto { get; set; }

        public int WidowControl { get; set; }

        public int KeepWithNext { get; set; }

        public int KeepTogether { get; set; }

        public int PageBreakBefore { get; set; }

        public int NoLineNumber { get; set; }

        public int Hyphenation { get; set; }

        public int AutoAdjustRightIndent { get; set; }

        public int DisableLineHeightGrid { get; set; }

        public int FarEastLineBreakControl { get; set; }

        public int WordWrap { get; set; }

        public int HangingPunctuation { get; set; }

        public int HalfWidthPunctuationOnTopOfLine { get; set; }

        public int AddSpaceBetweenFarEastAndAlpha { get; set; }

        public int AddSpaceBetweenFarEastAndDigit { get; set; }

        public WdLineSpacing LineSpacingRule { get; set; }

        public WdOutlineLevel OutlineLevel { get; set; }

        public WdBaselineAlignment BaseLineAlignment { get; set; }
    }
}
