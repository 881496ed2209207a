// Stand-in for App.Cryptography.TypeHandleResolver, the obfuscator's resolver of types from metadata tokens of part 005
// (App.Cryptography.Catalog.CustomRsa).
// The tokens belong to the original assemblies, so no type is resolved: it refuses with LicenseException.
using System;
using System.ComponentModel;

namespace App.Cryptography
{
    internal static class TypeHandleResolver
    {
        public static RuntimeTypeHandle Resolve(int token)
        {
            throw new LicenseException(typeof(TypeHandleResolver));
        }
    }
}
