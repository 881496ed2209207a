namespace Caching {
    // Stands in for the lost partial piece of CacheSettings that held the per-class start-up
    // hook RegisterInstance(this) called by the constructor; it is empty.
    internal partial class CacheSettings {
        static void RegisterInstance(object instance) {
        }
    }
}
