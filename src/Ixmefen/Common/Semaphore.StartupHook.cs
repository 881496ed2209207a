namespace Ixmefen.Common
{
    // Stands in for the lost partial piece of Semaphore that held the per-class start-up
    // hook InitializeInstance(this) called by the constructor; it is empty.
    public partial class Semaphore
    {
        static void InitializeInstance(object instance)
        {
        }
    }
}
