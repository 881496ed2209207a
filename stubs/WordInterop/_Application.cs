// Stand-in for Microsoft.Office.Interop.Word (Word's COM object model; Word is a host program that
// cannot be had here). It does no real work: it only declares the members and enum values that
// WordOperate.cs and compass/Common/WordLib.cs call, so the code compiles. Creating an
// ApplicationClass throws the COMException a machine without Word gives (class not registered),
// so nothing past that point runs.
namespace Microsoft.Office.Interop.Word
{
    public class _Application
    {
        internal _Application()
        {
        }

        public bool Visible { get; set; }

        public Documents Documents { get; set; }

        public Document ActiveDocument { get; set; }

        public Window ActiveWindow { get; set; }

        public Selection Selection { get; set; }

        public Application Application { get; set; }

        public void Quit(ref object p1, ref object p2, ref object p3)
        {
            throw WordNotAvailable.Error();
        }

        public float CentimetersToPoints(float Centimeters)
        {
            throw WordNotAvailable.Error();
        }
    }
}
