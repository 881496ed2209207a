// Stand-in for Licensing.CacheLicenseProvider, the obfuscator's licence provider of part 001 (Caches, Caching.CacheSettings).
// It grants no licence: GetLicense returns null, so LicenseManager.Validate throws LicenseException.
// Its other members refuse too: no licence information, every check false, a loaded licence is ignored.
using System;
using System.ComponentModel;

namespace Licensing
{
    public class CacheLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }

        public static object GetLicenseInfo()
        {
            return string.Empty;
        }

        public static bool ValidateLicense(string key, string value)
        {
            return false;
        }

        public static bool CheckLicense(string value)
        {
            return false;
        }

        public void LoadLicense(byte[] content)
        {
        }
    }
}
