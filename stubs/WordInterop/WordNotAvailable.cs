// Stand-in for Microsoft.Office.Interop.Word (Word's COM object model; Word is a host program that
// cannot be had here). It does no real work: it only declares the members and enum values that
// WordOperate.cs and compass/Common/WordLib.cs call, so the code compiles. Creating an
// ApplicationClass throws the COMException a machine without Word gives (class not registered),
// so nothing past that point runs.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The error every member of this stand-in raises.
    /// </summary>
    internal static class WordNotAvailable
    {
        /// <summary>
        /// REGDB_E_CLASSNOTREG, what COM answers when Word's classes are not registered.
        /// </summary>
        internal static COMException Error()
        {
            return new COMException("Microsoft Word is not available on this server (class not registered).", unchecked((int)0x80040154));
        }
    }
}
