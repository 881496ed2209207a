using System;
using System.Collections.Generic;
using System.IO;
using System.Web;

namespace Ixmefen.Common
{
    /// <summary>
    /// 文件与文件夹操作（参数为站点虚拟路径）
    /// </summary>
    public class FileOperate
    {
        /// <summary>
        /// 虚拟路径对应的服务器物理路径
        /// </summary>
        public static string GetServerPath(string path)
        {
            return HttpContext.Current.Server.MapPath(path);
        }

        /// <summary>
        /// 创建文件夹（已存在时不做任何事）
        /// </summary>
        public static void CreateFolder(string path)
        {
            string serverPath = GetServerPath(path);
            if (!Directory.Exists(serverPath))
            {
                Directory.CreateDirectory(serverPath);
            }
        }

        /// <summary>
        /// 删除文件；失败时返回false，原因写入errMsg
        /// </summary>
        public static bool DeleteFile(string path, ref string errMsg)
        {
            try
            {
                string serverPath = GetServerPath(path);
                if (!File.Exists(serverPath))
                {
                    errMsg = "文件不存在：" + path;
                    return false;
                }
                File.Delete(serverPath);
                return true;
            }
            catch (Exception e)
            {
                errMsg = e.Message;
                return false;
            }
        }

        /// <summary>
        /// 删除多个文件；sucessCount为删除成功的个数，全部成功时返回true，失败原因写入errMsg
        /// </summary>
        public static bool DeleteFiles(List<string> paths, ref int sucessCount, ref string errMsg)
        {
            bool isOk = true;
            string msg = "";
            foreach (string path in paths)
            {
                if (DeleteFile(path, ref msg))
                {
                    sucessCount++;
                }
                else
                {
                    isOk = false;
                    errMsg += msg + ";";
                }
            }
            return isOk;
        }
    }
}
