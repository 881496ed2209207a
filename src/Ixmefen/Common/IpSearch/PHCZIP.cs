using System;
using System.IO;
using System.Net;
using System.Text;

namespace Ixmefen.Common.IpSearch
{
    /// <summary>
    /// IP地址所在地查询：读取网站目录下的IP库 config/QQWry.dat（纯真IP库格式，GB2312编码）
    /// </summary>
    public class PHCZIP
    {
        private static readonly string DataFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "QQWry.dat");

        private byte[] data;

        /// <summary>
        /// 取IP地址的所在地（国家/地区 + 地区）；IP库中没有时为""
        /// </summary>
        public string GetAddressWithIP(string ip)
        {
            data = File.ReadAllBytes(DataFilePath);
            byte[] b = IPAddress.Parse(ip).GetAddressBytes();
            uint value = ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
            long first = ReadUInt(0, 4), last = ReadUInt(4, 4);
            long low = 0, high = (last - first) / 7;
            while (low < high)
            {
                long mid = (low + high + 1) / 2;
                if (ReadUInt(first + mid * 7, 4) <= value) low = mid; else high = mid - 1;
            }
            long record = ReadUInt(first + low * 7 + 4, 3);
            if (ReadUInt(first + low * 7, 4) > value || ReadUInt(record, 4) < value)
            {
                return "";
            }
            long pos = record + 4;
            if (data[pos] == 1)
            {
                pos = ReadUInt(pos + 1, 3);
            }
            string country;
            long areaPos;
            if (data[pos] == 2)
            {
                country = ReadString(ReadUInt(pos + 1, 3));
                areaPos = pos + 4;
            }
            else
            {
                country = ReadString(pos);
                areaPos = Array.IndexOf(data, (byte)0, (int)pos) + 1;
            }
            if (data[areaPos] == 1 || data[areaPos] == 2)
            {
                areaPos = ReadUInt(areaPos + 1, 3);
            }
            return country + (areaPos == 0 ? "" : ReadString(areaPos));
        }

        private long ReadUInt(long pos, int count)
        {
            long value = 0;
            for (int i = count - 1; i >= 0; i--)
            {
                value = (value << 8) | data[pos + i];
            }
            return value;
        }

        private string ReadString(long pos)
        {
            int end = Array.IndexOf(data, (byte)0, (int)pos);
            return Encoding.GetEncoding("GB2312").GetString(data, (int)pos, end - (int)pos);
        }
    }
}
