namespace dallavan.Common
{
    // Stands in for the piece of ShortMsg that the obfuscator's output lost: it held the per-class
    // start-up hook mu(this) that the constructor calls. Per the design it is empty.
    public partial class ShortMsg
    {
        static void mu(object instance)
        {
        }
    }
}
