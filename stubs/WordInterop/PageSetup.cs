// Stand-in for Microsoft.Office.Interop.Word (Word's COM object model; Word is a host program that
// cannot be had here). It does no real work: it only declares the members and enum values that
// WordOperate.cs and compass/Common/WordLib.cs call, so the code compiles. Creating an
// ApplicationClass throws the COMException a machine without Word gives (class not registered),
// so nothing past that point runs.
namespace Microsoft.Office.Interop.Word
{
    public class PageSetup
    {
        internal PageSetup()
        {
        }

        public LineNumbering LineNumbering { get; set; }

        public WdOrientation Orientation { get; set; }

        public WdPaperTray FirstPageTray { get; set; }

        public WdPaperTray OtherPagesTray { get; set; }

        public WdSectionStart SectionStart { get; set; }

        public WdVerticalAlignment VerticalAlignment { get; set; }

        public WdGutterStyle GutterPos { get; set; }

        public WdLayoutMode LayoutMode { get; set; }

        public float TopMargin { get; set; }

        public float BottomMargin { get; set; }

        public float LeftMargin { get; set; }

        public float RightMargin { get; set; }

        public float Gutter { get; set; }

        public float HeaderDistance { get; set; }

        public float FooterDistance { get; set; }

        public float PageWidth { get; set; }

        public float PageHeight { get; set; }

        public float LinesPage { get; set; }

        public int OddAndEvenPagesHeaderFooter { get; set; }

        public int DifferentFirstPageHeaderFooter { get; set; }

        public int SuppressEndnotes { get; set; }

        public int MirrorMargins { get; set; }

        public int BookFoldPrintingSheets { get; set; }

        public bool TwoPagesOnOne { get; set; }

        public bool BookFoldPrinting { get; set; }

        public bool BookFoldRevPrinting { get; set; }
    }
}
