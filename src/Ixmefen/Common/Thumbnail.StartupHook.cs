namespace Ixmefen.Common
{
    // Stands in for the lost partial piece of Thumbnail that held the per-class start-up
    // hook InitializeInstance(this) called by the constructor; it is empty.
    public partial class Thumbnail
    {
        static void InitializeInstance(object instance)
        {
        }
    }
}
