// Stand-in for StateTypes.Dimensions, a type of the obfuscator's runtime (Caching.CacheSettings holds a
// setting of this type and only ever sets it to its default). It has no members.
namespace StateTypes
{
    public enum Dimensions
    {
    }
}
