// Stand-in for LicenseSourceTypes.ConnectStringLicenseProvider, the obfuscator's licence provider named in the
// [LicenseProvider] attribute of Ixmefen.ConnectString (part 004).
// It grants no licence: GetLicense returns null, so LicenseManager.Validate throws LicenseException.
using System;
using System.ComponentModel;

namespace LicenseSourceTypes
{
    public class ConnectStringLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }
}
