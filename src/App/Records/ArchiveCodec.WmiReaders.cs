using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Management;
using Microsoft.Win32;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.FormHelper;
using Ixmefen.ReportHelper;

namespace App.Records
{
    using System.Data.SqlClient;
    using Microsoft.Win32;
    using System.Management;
    using System.Security.Cryptography;
    using System.Net.Sockets;
    using System.Web;
    using System.Runtime.CompilerServices;

    internal sealed partial class ArchiveCodec
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string LoadPrimaryValue()
        {
            // The flag is set even when the lookup throws, so a failed read is never retried and
            // later calls return whatever CachedText8 already held.
            if (CachedFlag8 == false)
            {
                try
                {
                    CachedText8 = (string)YrHH2ZwVHtiNZa5Dd7I(uW6UPBw9HdlvilYNcM5(), Resources2.FeatureFlags.fy(21026), MhwgtQwTOBs5JUOF1xh());
                }
                catch { }
                CachedFlag8 = true;
            }

            if (CachedText8 == string.Empty)
            {
                CachedText8 = "";
            }

            return CachedText8;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string LoadSecondaryValue()
        {
            // This builds one composite value from two looked-up parts, each followed by a
            // separator from the resource table. If any part throws, the whole string is skipped
            // and CachedText9 keeps its earlier value.
            if (CachedFlag9 == false)
            {
                try
                {
                    string[] strArray = new string[5];
                    strArray[0] = (string)uW6UPBw9HdlvilYNcM5();
                    strArray[1] = Resources2.FeatureFlags.fy(21032);
                    strArray[2] = (string)MhwgtQwTOBs5JUOF1xh();
                    strArray[3] = Resources2.FeatureFlags.fy(21038);
                    strArray[4] = (string)rVAaaUwwRBE3ubqyQum();
                    CachedText9 = string.Concat(strArray);
                }
                catch
                {
                }
                // This is set whether or not the concatenation succeeded, so the composite is
                // attempted only once.
                CachedFlag9 = true;
            }
            if (CachedText9 == string.Empty)
            {
                CachedText9 = "";
            }
            return CachedText9;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string LoadThirdValue()
        {
            if (CachedFlag10 == false)
            {
                // QueryWmiClassValue catches everything and returns "" on failure, so the flag is
                // always set after the first call.
                CachedText10 = QueryWmiClassValue();
                CachedFlag10 = true;
            }
            return CachedText10;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string QueryWmiClassValue()
        {
            // The outer catch covers failure to open the class or enumerate its instances. The
            // inner catch skips a single bad instance so the scan goes on to the next one.
            try
            {
                string str = string.Empty;
                ManagementClass class2 = new ManagementClass(Resources2.FeatureFlags.fy(21044));
                ManagementObjectCollection managementObjectEnumerator = class2.GetInstances();

                foreach (ManagementObject obj2 in managementObjectEnumerator)
                {
                    try
                    {
                        if (obj2.Properties[Resources2.FeatureFlags.fy(21078)] != null)
                        {
                            // Only the first instance with a non-null, non-empty value is taken.
                            if (obj2.Properties[Resources2.FeatureFlags.fy(21096)].Value != null && str == string.Empty)
                            {
                                str = obj2.Properties[Resources2.FeatureFlags.fy(21114)].Value.ToString();
                                if (str.Length != 0)
                                {
                                    break;
                                }
                                // An empty value is cleared so the str == string.Empty test still
                                // admits later instances.
                                str = string.Empty;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                if (str == string.Empty)
                {
                    str = "";
                }
                return str;
            }
            catch
            {
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string LoadCachedValue()
        {
            if (CachedFlag11 == false)
            {
                // There is no try here, so an exception from this call propagates, the flag stays
                // false, and the next call tries again.
                CachedText11 = (string)O4m7bSwQ8TB9s7cvxkj();
                CachedFlag11 = true;
            }
            return CachedText11;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string QueryWmiAlternateValue()
        {
            try
            {
                string str = string.Empty;
                ManagementClass class2 = new ManagementClass(Resources2.FeatureFlags.fy(21132));
                ManagementObjectCollection managementObjectEnumerator = class2.GetInstances();
                foreach (ManagementObject obj2 in managementObjectEnumerator)
                {
                    try
                    {
                        // This is always true at the top of an iteration, because a non-empty
                        // value breaks out of the loop and an empty one is reset just below.
                        if (str == string.Empty)
                        {
                            if (obj2.Properties[Resources2.FeatureFlags.fy(21166)] == null)
                            {
                                continue;
                            }
                            if (obj2.Properties[Resources2.FeatureFlags.fy(21194)].Value == null)
                            {
                                continue;
                            }
                            str = obj2.Properties[Resources2.FeatureFlags.fy(21222)].Value.ToString();
                            if (str.Length != 0)
                            {
                                break;
                            }
                            // Resetting to empty lets a later instance supply the value.
                            str = string.Empty;
                        }
                    }
                    catch
                    {
                    }
                }
                if (str == string.Empty)
                {
                    str = "";
                }
                return str;
            }
            catch
            {
                return "";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string LoadTertiaryValue()
        {
            if (CachedFlag12 == false)
            {
                // There is no try here either, so a throwing call leaves CachedFlag12 unset and is
                // retried on the next call.
                CachedText12 = (string)JwTCdMwbU4ox1F7Qm8g();
                CachedFlag12 = true;
            }
            return CachedText12;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string QueryWmiFallbackValue()
        {
            try
            {
                string str = string.Empty;
                ManagementClass class2 = new ManagementClass(Resources2.FeatureFlags.fy(21250));
                ManagementObjectCollection managementObjectEnumerator = class2.GetInstances();
                foreach (ManagementObject obj2 in managementObjectEnumerator)
                {
                    try
                    {
                        // This holds on every pass for the same reason as in
                        // QueryWmiAlternateValue, so the method returns the first non-empty value
                        // or "".
                        if (str == string.Empty)
                        {
                            if (obj2.Properties[Resources2.FeatureFlags.fy(21284)] == null)
                            {
                                continue;
                            }
                            if (obj2.Properties[Resources2.FeatureFlags.fy(21312)].Value == null)
                            {
                                continue;
                            }
                            str = obj2.Properties[Resources2.FeatureFlags.fy(21340)].Value.ToString();
                            if (str.Length != 0)
                            {
                                break;
                            }
                            str = string.Empty;
                        }
                    }
                    catch
                    {
                    }
                }
                if (str == string.Empty)
                {
                    str = "";
                }
                return str;
            }
            catch
            {
                return "";
            }
        }
    }
}
