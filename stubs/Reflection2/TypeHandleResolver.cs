// Stand-in for Reflection2.TypeHandleResolver, the obfuscator's resolver of types from metadata tokens of part 002
// (Semaphore, ShortMsg, PrecisionTimer, TableExtractor).
// The tokens belong to the original assemblies, so no type is resolved: it refuses with LicenseException, so no
// licence check that rests on it passes.
using System;
using System.ComponentModel;

namespace Reflection2
{
    public static class TypeHandleResolver
    {
        public static RuntimeTypeHandle ygCmeKMitQuOF(int token)
        {
            throw new LicenseException(typeof(TypeHandleResolver));
        }
    }
}
