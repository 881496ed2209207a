// Stand-in for Microsoft.Office.Interop.Word (Word's COM object model; Word is a host program that
// cannot be had here). It does no real work: it only declares the members and enum values that
// WordOperate.cs and compass/Common/WordLib.cs call, so the code compiles. Creating an
// ApplicationClass throws the COMException a machine without Word gives (class not registered),
// so nothing past that point runs.
namespace Microsoft.Office.Interop.Word
{
    public class Range
    {
        internal Range()
        {
        }

        public string Text { get; set; }

        public int Bold { get; set; }

        public Font Font { get; set; }

        public Tables Tables { get; set; }

        public Paragraphs Paragraphs { get; set; }

        public void InsertParagraphAfter()
        {
            throw WordNotAvailable.Error();
        }
    }
}
