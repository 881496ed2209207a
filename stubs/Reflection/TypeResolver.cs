// Stand-in for Reflection.TypeResolver, the obfuscator's resolver of types from metadata tokens of part 001 (Caches).
// The tokens belong to the original assemblies, so no type is resolved: it refuses with LicenseException, so no
// licence check that rests on it passes.
using System;
using System.ComponentModel;

namespace Reflection
{
    public static class TypeResolver
    {
        public static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            throw new LicenseException(typeof(TypeResolver));
        }
    }
}
