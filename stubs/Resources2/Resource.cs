// Stand-in for Resources2.Resource, the obfuscator's named string table used by FormPublish.ConfirmListAndCopy (Resource.F_*).
// It holds no strings and decodes nothing: every lookup answers string.Empty.
namespace Resources2
{
    public static class Resource
    {
        public static string F_40294 { get { return string.Empty; } }
        public static string F_40318 { get { return string.Empty; } }
        public static string F_40364 { get { return string.Empty; } }
        public static string F_40474 { get { return string.Empty; } }
        public static string F_40534 { get { return string.Empty; } }
        public static string F_40590 { get { return string.Empty; } }
        public static string F_40784 { get { return string.Empty; } }
    }
}
