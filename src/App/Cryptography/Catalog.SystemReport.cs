using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace App.Cryptography
{
    /// <summary>
    /// Privates 常用方法集合类
    /// </summary>
    internal sealed partial class Catalog
    {
        /// <summary>
        /// 获取本机相关指纹信息,方便导出机器的指纹校验文件
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] BuildSystemReport()
        {
            ManagementClass managementClass;
            ManagementObjectCollection managementObjectCollection;
            //收集所有硬件信息
            Archive archive = new Archive();

            //生成WMI查询对象
            managementClass = new ManagementClass(StringResources.Lookup.lMtlC009t(55788));
            //获取对象集合
            managementObjectCollection = managementClass.GetInstances();
            //只取第一个对象
            foreach (ManagementObject managementObject in managementObjectCollection)
            {
                ReportEntry entry = new ReportEntry(StringResources.Lookup.lMtlC009t(55812));
                if (managementObject.Properties[StringResources.Lookup.lMtlC009t(55824)].Value == null)
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(55908), "", "");
                }
                else
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(55852), managementObject.Properties[StringResources.Lookup.lMtlC009t(55880)].Value.ToString(), "");
                }

                if (managementObject.Properties[StringResources.Lookup.lMtlC009t(55936)].Value == null)
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(55990), "", "");
                }
                else
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(55954), managementObject.Properties[StringResources.Lookup.lMtlC009t(55972)].Value.ToString(), "");
                }

                if (managementObject.Properties[StringResources.Lookup.lMtlC009t(56008)].Value == null)
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(56122), "", "");
                }
                else
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(56046), managementObject.Properties[StringResources.Lookup.lMtlC009t(56084)].Value.ToString(), "");
                }
                archive.Entries.Add(entry);
                break;
            }

            //生成WMI查询对象
            managementClass = new ManagementClass(StringResources.Lookup.lMtlC009t(56160));
            //获取对象集合
            managementObjectCollection = managementClass.GetInstances();
            //只取第一个对象
            foreach (ManagementObject managementObject in managementObjectCollection)
            {
                ReportEntry entry = new ReportEntry(StringResources.Lookup.lMtlC009t(56194));
                if (managementObject.Properties[StringResources.Lookup.lMtlC009t(56208)].Value == null)
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(56292), "", "");
                }
                else
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(56236), managementObject.Properties[StringResources.Lookup.lMtlC009t(56264)].Value.ToString(), "");
                }
                archive.Entries.Add(entry);
                break;
            }

            //生成WMI查询对象
            managementClass = new ManagementClass(StringResources.Lookup.lMtlC009t(56320));
            //获取对象集合
            managementObjectCollection = managementClass.GetInstances();
            //只取第一个对象
            foreach (ManagementObject managementObject in managementObjectCollection)
            {
                ReportEntry entry = new ReportEntry(StringResources.Lookup.lMtlC009t(56354));
                if (managementObject.Properties[StringResources.Lookup.lMtlC009t(56376)].Value == null)
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(56460), "", "");
                }
                else
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(56404), managementObject.Properties[StringResources.Lookup.lMtlC009t(56432)].Value.ToString(), "");
                }

                if (managementObject.Properties[StringResources.Lookup.lMtlC009t(56488)].Value == null)
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(56524), "", "");
                }
                else
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(56500), managementObject.Properties[StringResources.Lookup.lMtlC009t(56512)].Value.ToString(), "");
                }

                if (managementObject.Properties[StringResources.Lookup.lMtlC009t(56536)].Value == null)
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(56614), "", "");
                }
                else
                {
                    entry.lm(StringResources.Lookup.lMtlC009t(56562), managementObject.Properties[StringResources.Lookup.lMtlC009t(56588)].Value.ToString(), "");
                }
                archive.Entries.Add(entry);
                break;
            }

            //把物理信息写入缓存流
            MemoryStream memStream = new MemoryStream();
            //读写流
            StreamWriter streamWriter = new StreamWriter(memStream);
            archive.gZR9qfDD9(streamWriter);
            //返回对象
            return memStream.ToArray();
        }

        #region //内部加密funcA
        /// <summary>
        /// 输出哈希值字符串到string
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeHashString(string text)
        {
            byte[] ch = Encoding.UTF8.GetBytes(text);

            HashAlgorithm md = HashAlgorithm.Create();

            byte[] result = md.ComputeHash(ch);

            return BitConverter.ToString(result);
        }
        #endregion

        #region //内部加密funcB
        /// <summary>
        /// 输出哈希值
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ComputeSha256(string text)
        {
            byte[] ch = Encoding.UTF8.GetBytes(text);

            HashAlgorithm md = SHA256.Create();

            return md.ComputeHash(ch);
        }
        #endregion

        #region //反转字节后返回哈希字节
        /// <summary>
        /// 返回哈希值字节
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ComputeHashBytes(string text)
        {
            byte[] u = Encoding.UTF8.GetBytes(text);

            Array.Reverse(u);

            HashAlgorithm md = HashAlgorithm.Create();

            return md.ComputeHash(u);
        }
        #endregion

        #region //内部加密funcC
        /// <summary>
        /// 输出哈希值的Base64表示
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ComputeHashBase64(string text)
        {
            byte[] ch = Encoding.UTF8.GetBytes(text);

            HashAlgorithm md = HashAlgorithm.Create();

            byte[] result = md.ComputeHash(ch);

            return Convert.ToBase64String(result);
        }
        #endregion

        #region //字节流写入传入路径文件
        /// <summary>
        /// 字节流写入传入路径文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteReportFile(string path)
        {
            FileStream FS;
            Catalog FS2 = new Catalog();
            byte[] B = FS2.BuildSystemReport();
            FS = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
            FS.Write(B, 0, B.Length);
            FS.Close();
        }
        #endregion

        /// <summary>
        /// 获得本机签名字符串字符串
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BuildFlagsText(bool includePrimary, bool includeSecondary, bool includeTertiary, bool includeAlternate)
        {
            string sSign = "";
            if (includePrimary)
            {
                sSign = ReadPrimaryId();
            }
            if (includeSecondary)
            {
                if (sSign.Length > 0)
                {
                    sSign += StringResources.Lookup.lMtlC009t(56640);
                }
                sSign += ReadSecondaryId();
            }
            if (includeTertiary)
            {
                if (sSign.Length > 0)
                {
                    sSign += StringResources.Lookup.lMtlC009t(56646);
                }
                sSign += ReadTertiaryId();
            }
            if (includeAlternate)
            {
                if (sSign.Length > 0)
                {
                    sSign += StringResources.Lookup.lMtlC009t(56652);
                }
                sSign += ReadAlternateId();
            }
            return sSign;
        }

        /// <summary>
        /// 获得本机签名字符串
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BuildOptionsText(bool includeBase, bool includeSecondary, bool includeTertiary, bool includeDrive)
        {
            string sSign = "";
            if (includeBase)
            {
                sSign = ReadBaseId();
            }
            if (includeSecondary)
            {
                if (sSign.Length > 0)
                {
                    sSign += StringResources.Lookup.lMtlC009t(56658);
                }
                sSign += ReadSecondaryId();
            }
            if (includeTertiary)
            {
                if (sSign.Length > 0)
                {
                    sSign += StringResources.Lookup.lMtlC009t(56664);
                }
                sSign += ReadTertiaryId();
            }
            if (includeDrive)
            {
                if (sSign.Length > 0)
                {
                    sSign += StringResources.Lookup.lMtlC009t(56670);
                }
                sSign += ReadDriveSerial();
            }
            return sSign;
        }
    }
}
