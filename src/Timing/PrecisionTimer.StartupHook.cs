namespace Timing
{
    // Stands in for the lost partial piece of PrecisionTimer that held the per-class start-up
    // hook InitializeInstance(this) called by the constructor; it is empty.
    internal partial class PrecisionTimer
    {
        static void InitializeInstance(object instance)
        {
        }
    }
}
