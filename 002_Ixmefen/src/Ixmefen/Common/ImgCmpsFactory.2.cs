namespace Ixmefen.Common
{
    // Stands in for the piece of ImgCmpsFactory that the obfuscator's output lost: it held the per-class
    // start-up hook ed(this) that the constructor calls. Per the design it is empty.
    public partial class ImgCmpsFactory
    {
        static void ed(object instance)
        {
        }
    }
}
