namespace Ixmefen.Common
{
    // Stands in for the piece of Semaphore that the obfuscator's output lost: it held the per-class
    // start-up hook sh(this) that the constructor calls. Per the design it is empty.
    public partial class Semaphore
    {
        static void sh(object instance)
        {
        }
    }
}
