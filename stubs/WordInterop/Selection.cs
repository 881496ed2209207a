// Stand-in for Microsoft.Office.Interop.Word (Word's COM object model; Word is a host program that
// cannot be had here). It does no real work: it only declares the members and enum values that
// WordOperate.cs and compass/Common/WordLib.cs call, so the code compiles. Creating an
// ApplicationClass throws the COMException a machine without Word gives (class not registered),
// so nothing past that point runs.
namespace Microsoft.Office.Interop.Word
{
    public class Selection
    {
        internal Selection()
        {
        }

        public HeaderFooter HeaderFooter { get; set; }

        public ParagraphFormat ParagraphFormat { get; set; }

        public Range Range { get; set; }

        public Cells Cells { get; set; }

        public Font Font { get; set; }

        public Tables Tables { get; set; }

        public string Text { get; set; }

        public Find Find { get; set; }

        public InlineShapes InlineShapes { get; set; }

        public Sections Sections { get; set; }

        public int MoveDown(ref object p1, ref object p2, ref object p3)
        {
            throw WordNotAvailable.Error();
        }

        public int MoveUp(ref object p1, ref object p2, ref object p3)
        {
            throw WordNotAvailable.Error();
        }

        public int MoveRight(ref object p1, ref object p2, ref object p3)
        {
            throw WordNotAvailable.Error();
        }

        public int MoveLeft(ref object p1, ref object p2, ref object p3)
        {
            throw WordNotAvailable.Error();
        }

        public int MoveEnd(ref object p1, ref object p2)
        {
            throw WordNotAvailable.Error();
        }

        public int EndKey(ref object p1, ref object p2)
        {
            throw WordNotAvailable.Error();
        }

        public int HomeKey(ref object p1, ref object p2)
        {
            throw WordNotAvailable.Error();
        }

        public int Delete(ref object p1, ref object p2)
        {
            throw WordNotAvailable.Error();
        }

        public void TypeParagraph()
        {
            throw WordNotAvailable.Error();
        }

        public void TypeText(string Text)
        {
            throw WordNotAvailable.Error();
        }

        public void WholeStory()
        {
            throw WordNotAvailable.Error();
        }

        public void Copy()
        {
            throw WordNotAvailable.Error();
        }

        public void PasteAndFormat(WdRecoveryType Type)
        {
            throw WordNotAvailable.Error();
        }

        public void InsertBreak(ref object p1)
        {
            throw WordNotAvailable.Error();
        }

        public Range GoTo(ref object p1, ref object p2, ref object p3, ref object p4)
        {
            throw WordNotAvailable.Error();
        }

        public object get_Information(WdInformation Type)
        {
            throw WordNotAvailable.Error();
        }
    }
}
