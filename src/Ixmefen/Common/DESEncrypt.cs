using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Ixmefen.Common
{
    /// <summary>
    /// DES加密/解密类：密钥为密钥串MD5值的前8位，密文为十六进制串
    /// </summary>
    public class DESEncrypt
    {
        /// <summary>
        /// 默认密钥串（Encrypt(Text)与Decrypt(Text)共用）
        /// </summary>
        private const string DefaultKey = "Ixmefen.Common.DESEncrypt";

        #region ========加密========

        /// <summary>
        /// 用默认密钥加密
        /// </summary>
        public static string Encrypt(string Text)
        {
            return Encrypt(Text, DefaultKey);
        }

        /// <summary>
        /// 用指定密钥串加密
        /// </summary>
        public static string Encrypt(string Text, string sKey)
        {
            using (DESCryptoServiceProvider des = CreateProvider(sKey))
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] inputByteArray = Encoding.UTF8.GetBytes(Text);
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                }
                StringBuilder ret = new StringBuilder();
                foreach (byte b in ms.ToArray())
                {
                    ret.AppendFormat("{0:X2}", b);
                }
                return ret.ToString();
            }
        }

        #endregion

        #region ========解密========

        /// <summary>
        /// 用默认密钥解密
        /// </summary>
        public static string Decrypt(string Text)
        {
            return Decrypt(Text, DefaultKey);
        }

        /// <summary>
        /// 用默认密钥解密；解密成功时IsDecrypted为true，否则为false并原样返回Text
        /// </summary>
        public static string Decrypt_MD5(string Text, ref bool IsDecrypted)
        {
            IsDecrypted = false;
            try
            {
                string result = Decrypt(Text, DefaultKey);
                IsDecrypted = true;
                return result;
            }
            catch (Exception)
            {
                return Text;
            }
        }

        /// <summary>
        /// 用指定密钥串解密
        /// </summary>
        private static string Decrypt(string Text, string sKey)
        {
            int len = Text.Length / 2;
            byte[] inputByteArray = new byte[len];
            for (int x = 0; x < len; x++)
            {
                inputByteArray[x] = Convert.ToByte(Text.Substring(x * 2, 2), 16);
            }
            using (DESCryptoServiceProvider des = CreateProvider(sKey))
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        #endregion

        /// <summary>
        /// 密钥与向量都取密钥串MD5值（十六进制）的前8位
        /// </summary>
        private static DESCryptoServiceProvider CreateProvider(string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] key = Encoding.ASCII.GetBytes(Utils.GetMD5Hash(sKey).Substring(0, 8));
            des.Key = key;
            des.IV = key;
            return des;
        }
    }
}
