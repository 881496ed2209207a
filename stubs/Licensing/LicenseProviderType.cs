// Stand-in for Licensing.LicenseProviderType, the obfuscator's licence provider of part 006 (Template_Tree_ListReport).
// It grants no licence: GetLicense returns null, so LicenseManager.Validate throws LicenseException.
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
    }
}
