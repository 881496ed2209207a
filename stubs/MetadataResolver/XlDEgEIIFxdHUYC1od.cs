// Stand-in for MetadataResolver.XlDEgEIIFxdHUYC1od, the obfuscator's resolver of types from metadata tokens of part 004
// (CustomMessageBox.ProgressForm).
// The tokens belong to the original assemblies, so no type is resolved: it refuses with LicenseException.
using System;
using System.ComponentModel;

namespace MetadataResolver
{
    public static class XlDEgEIIFxdHUYC1od
    {
        public static RuntimeTypeHandle fX5gUpa5CIO6M(int token)
        {
            throw new LicenseException(typeof(XlDEgEIIFxdHUYC1od));
        }
    }
}
