// Stand-in for Licensing.FormLicenseProvider, the obfuscator's licence provider named in [LicenseProvider] attributes of part 005.
// It grants no licence: GetLicense returns null, so LicenseManager.Validate throws LicenseException.
using System;
using System.ComponentModel;

namespace Licensing
{
    public class FormLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }
}
