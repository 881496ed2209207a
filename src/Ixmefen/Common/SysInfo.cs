/*
 * Exposes CPU usage as a static call that delegates to the platform-chosen CpuUsage object;
 * constructing SysInfo first runs license validation.
 */
namespace Ixmefen.Common
{
   using System.Net.Sockets;
   using System.Management;
   using Microsoft.Win32;
   using System.ComponentModel;

   [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
   public partial class SysInfo
   {
      public static int GetCpuUsage()
      {
         return CpuUsage.Create().Query();
      }

      public SysInfo()
      {
         LicenseManager.Validate(typeof(SysInfo));
      }
   }
}
