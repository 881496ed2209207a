// Stand-in for Licensing.LicenseProviderType, the obfuscator's licence provider of part 006 (Template_Tree_ListReport, Loading.ResourceLoader).
// It grants no licence: GetLicense returns null, so LicenseManager.Validate throws LicenseException.
// Its other members refuse too: no licence information, every check false, a loaded licence is ignored.
using System;
using System.ComponentModel;

namespace Licensing
{
    public class LicenseProviderType : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }

        public static string UdJZrlsjA()
        {
            return string.Empty;
        }

        public static bool nvuAw54xi(string first, string second)
        {
            return false;
        }

        public static bool hjQUPbO7q(string name)
        {
            return false;
        }

        public void uHINp4hi5(byte[] data)
        {
        }
    }
}
