/*
 * Thin static forwarders on the partial Caches class, each marked NoInlining and passing straight
 * to one other call: five reset WF flow caches, and the rest resolve type handles, validate a
 * license, run the bootstrapper or return regex options. None of them keeps state here, so any
 * call order is up to callers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace Ixmefen.Cache
{
    public partial class Caches
    {
        /// <summary>
        /// NoInlining keeps each wrapper as its own frame, so the JIT never folds the forwarded
        /// call into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetFlowDepute()
        {
            ReSet_WF_FlowDepute();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetFlowAttention()
        {
            ReSet_WF_FlowRunAttention();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetFlowCollect()
        {
            ReSet_WF_FlowRunCollect();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetFlowOperateLog()
        {
            ReSet_WF_FlowOperateLog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetFlowRunHsty()
        {
            ReSet_WF_FlowRunHsty();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return Reflection.TypeResolver.ResolveTypeHandle(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            // A default, empty handle gives null here rather than an exception.
            return Type.GetTypeFromHandle(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ValidateLicense(Type type)
        {
            // Validate throws LicenseException when no valid license can be granted, so failure
            // surfaces as an exception, not a return value.
            LicenseManager.Validate(type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunStartup()
        {
            Startup.Bootstrapper.Initialize();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RegexOptions GetCompiledRegexOptions()
        {
            return Ixmefen.Common.Utils.GetRegexCompiledOptions();
        }
    }
}
