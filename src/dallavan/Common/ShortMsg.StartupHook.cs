namespace dallavan.Common
{
    // Stands in for the lost partial piece of ShortMsg that held the per-class start-up
    // hook InitializeInstance(this) called by the constructor; it is empty.
    public partial class ShortMsg
    {
        static void InitializeInstance(object instance)
        {
        }
    }
}
