namespace Ixmefen.Common
{
    // Stands in for the piece of Thumbnail that the obfuscator's output lost: it held the per-class
    // start-up hook se(this) that the constructor calls. Per the design it is empty.
    public partial class Thumbnail
    {
        static void se(object instance)
        {
        }
    }
}
