/*
 * Chooses a CPU usage source by OS platform on first use and caches it statically, so later calls
 * reuse that object. The native source turns deltas of idle and system time between consecutive
 * Query calls into a percentage, keeping the previous readings in instance fields; the registry
 * source reads a registry value instead. Unsupported platforms throw NotSupportedException.
 */
namespace Ixmefen.Common 
{
   using System;
   using System.Runtime.InteropServices;
   using Microsoft.Win32;
   using System.ComponentModel;

   public partial class SysInfo
   {
      [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
      public abstract class CpuUsage
      {
         private static CpuUsage cpuusage;

         public static CpuUsage Create()
         {
            CpuUsage instance;

            // Create an instance of the class on first access.

            if (cpuusage == null)
            {
               if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                  cpuusage = new NativeCpuUsage();

               else if (Environment.OSVersion.Platform == PlatformID.Win32Windows)
                  cpuusage = new RegistryCpuUsage();

               else
                  throw new NotSupportedException();
            }

            instance = cpuusage;
            return instance;
         }

         public abstract int Query();
      }

      // This implementation uses the local registry.

      [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
      internal sealed class RegistryCpuUsage : CpuUsage
      {
         private RegistryKey system;

         public override int Query()
         {
            try
            {
               // The unboxing cast throws unless the value is a boxed int; that failure is
               // rewrapped below.
               return (int) system.GetValue("~MHz");
            }
            catch (Exception e)
            {
               throw new NotSupportedException("can not retrieve MHz from HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", e);
            }
         }
      }

      // This implementation uses the WinNT API call 'NtQuerySystemInformation'

      [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
      internal sealed class NativeCpuUsage : CpuUsage
      {
         private const int processor_affinity_mask = 0;
         private const int ksystem_cpu_perf_info = 2;
         private const int ksystem_time_info = 3;
         private const int no_error = 0;
         /// <summary>
         /// Previous readings start at zero, so the first Query is not measured between two calls.
         /// </summary>
         private long oldIdleTime;
         private long oldSystemTime;
         private double processors = Environment.ProcessorCount;

         [DllImport("ntdll")]
         private static extern int NtQuerySystemInformation(int infoClass, byte[] info, int length, IntPtr returnLength);

         public override int Query()
         {
            int status;
            byte[] timeinfo;
            byte[] perfinfo;
            double idle;
            double system;

            timeinfo = new byte[32];
            perfinfo = new byte[312];

            // Any nonzero status from either call aborts the query with NotSupportedException.
            status = NtQuerySystemInformation(ksystem_time_info, timeinfo, timeinfo.Length, IntPtr.Zero);

            if (status != no_error)
               throw new NotSupportedException();

            status = NtQuerySystemInformation(ksystem_cpu_perf_info, perfinfo, perfinfo.Length, IntPtr.Zero);

            if (status != no_error)
               throw new NotSupportedException();

            idle = BitConverter.ToInt64(perfinfo, 0) - oldIdleTime;
            system = BitConverter.ToInt64(timeinfo, 8) - oldSystemTime;

            // With no elapsed system time the raw idle delta is used undivided.
            if (system != 0d)
               idle /= system;

            // The idle ratio is divided by the processor count, and +0.5 before the int cast
            // rounds positive values: a ratio of 3.1 on 4 processors gives 100 - 77.5 + 0.5 = 23.
            idle = 100d - idle * 100d / processors + 0.5;

            // Stored only after the arithmetic, so the next call measures from this reading.
            oldIdleTime = BitConverter.ToInt64(perfinfo, 0);
            oldSystemTime = BitConverter.ToInt64(timeinfo, 8);

            return (int) idle;
         }
      }
   }
}
