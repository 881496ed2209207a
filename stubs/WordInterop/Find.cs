// Stand-in for Microsoft.Office.Interop.Word (Word's COM object model; Word is a host program that
// cannot be had here). It does no real work: it only declares the members and enum values that
// WordOperate.cs and compass/Common/WordLib.cs call, so the code compiles. Creating an
// ApplicationClass throws the COMException a machine without Word gives (class not registered),
// so nothing past that point runs.
namespace Microsoft.Office.Interop.Word
{
    public class Find
    {
        internal Find()
        {
        }

        public Replacement Replacement { get; set; }

        public void ClearFormatting()
        {
            throw WordNotAvailable.Error();
        }

        public bool Execute(ref object p1, ref object p2, ref object p3, ref object p4, ref object p5, ref object p6, ref object p7, ref object p8, ref object p9, ref object p10, ref object p11, ref object p12, ref object p13, ref object p14, ref object p15)
        {
            throw WordNotAvailable.Error();
        }
    }
}
