namespace Ixmefen.Common
{
    // Stands in for the lost partial piece of Semaphore that held the per-class start-up
    // hook sh(this) called by the constructor; it is empty.
    public partial class Semaphore
    {
        static void sh(object instance)
        {
        }
    }
}
