using System;
using System.IO;
using System.Text;
using System.Data;
using System.Security.Cryptography;

namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        internal sealed partial class BinaryPayload 
        {
            /// <summary>
            /// 导入密钥
            /// </summary>
            /// <param name="text">密钥内容字符串</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void ImportKey(string text)
            {
                RNGCryptoServiceProvider random;
                string[] parts;

                try
                {
                    text = text.Trim();
                    try
                    {
                        if (text == string.Empty)
                        {
                            random = new RNGCryptoServiceProvider();
                            keyBytes = new byte[32];
                            random.GetBytes(keyBytes);
                            e4cwZialS = new CustomRsa();
                            isValid = false;
                            return;
                        }
                        if (text.Length == 32)
                        {
                            keyBytes = new byte[32];
                            for (int n = 0; n < 32; n++)
                                keyBytes[n] =(byte) text.ToCharArray()[n];
                            return;
                        }
                        if (text.Length == 96)
                        {
                            keyBytes = new byte[32];
                            for (int n = 0; n < 32; n++)
                                keyBytes[n] =Convert.ToByte( text.Substring(n * 3, 3));
                            isValid = true;
                            return;
                        }
                        isValid = false;
                        parts = text.Split('|');
                        keyBytes = Convert.FromBase64String(parts[0]);
                        keyXml = parts[1];
                        e4cwZialS = new CustomRsa();
                        GetSigner().FromXmlString(keyXml);
                        if (keyXml.Length != GetSigner().ToXmlString(false).Length)
                            keyXml = GetSigner().ToXmlString(true);
                    }
                    catch 
                    {
                        RNGCryptoServiceProvider fallback = new RNGCryptoServiceProvider();
                        keyBytes = new byte[32];
                        fallback.GetBytes(keyBytes);
                        e4cwZialS = new CustomRsa();
                        e4cwZialS.FromXmlString(keyXml);
                        isValid = false;
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// 导出密钥到文件
            /// </summary>
            /// <param name="path">密钥文件</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void ExportToFile(string path)
            {
                try
                {
                    StreamWriter writer = new StreamWriter(path);
                    try
                    {
                        writer.Write(Convert.ToBase64String(keyBytes) + "|" + keyXml);
                    }
                    finally 
                    {
                        if (writer != null) writer.Dispose();
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// 编码密钥内容
            /// </summary>
            /// <returns>密钥内容文本</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override string ToString()
            {
                return Convert.ToBase64String(keyBytes) + "|" + keyXml;
            }

            /// <summary>
            /// 编码公钥内容
            /// </summary>
            /// <returns>公钥内容文本</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public String ExportEncoded()
            {
                try
                {
                    return Convert.ToBase64String(keyBytes) + "|" + (GetSigner().ToXmlString(false));
                }
                catch
                {
                    return Convert.ToBase64String(keyBytes);

                }
            }

            /// <summary>
            /// 获取密钥
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public byte[] GetKeyBytes()
            {
                return keyBytes;
            }

            /// <summary>
            /// 设置密钥
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetKeyBytes(byte[] value)
            {
                keyBytes = value;
            }

            /// <summary>
            /// 验证状态
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool GetIsValid()
            {
                return isValid;
            }

            /// <summary>
            /// 设置验证状态
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetIsValid(bool value)
            {
                isValid = value;
            }

            /// <summary>
            /// 读取文件内容
            /// </summary>
            /// <param name="path">文件路径</param>
            /// <returns>文件字节</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static byte[] ReadFileBytes(string path)
            {
                try
                {
                    byte[] buffer = null;
                    FileStream fs=File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                    try
                    {
                        buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                    }
                    finally
                    {
                        fs.Close();
                    }
                    return buffer;
                }
                catch
                {
                    return new byte[0];
                }
            }

            /// <summary>
            /// 私钥管理器
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public BinaryPayload(CustomRsa signer)
            {
                InitializeHooks();
                keyBytes = new byte[0];
                keyXml = "";
                wn5eG52OJpe4JdUZeig(this);
                try
                {
                    if (signer == null) throw new ArgumentNullException("e");
                    this.SetSigner(signer);
                    isValid = false;
                }
                catch
                {
                }
            }

            #region 私钥管理器属性(GetSigner)

            /// <summary>
            /// 私钥管理器属性
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public CustomRsa GetSigner()
            {
                try
                {
                    if (this.e4cwZialS == null)
                    {
                       this.e4cwZialS = new CustomRsa();
                    }

                }
                catch
                {
                }
                return this.e4cwZialS;
            }

            /// <summary>
            /// 设置私钥管理器
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetSigner(CustomRsa value)
            {
                e4cwZialS = value;
            }

            #endregion

            /// <summary>
            /// 签名数据
            /// </summary>
            /// <param name="signer">私钥管理器</param>
            /// <param name="data">原文</param>
            /// <returns>签名</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static byte[] ComputeSignature(CustomRsa signer, byte[] data)
            {
                try
                {
                    return signer.bsg0a804q(data, HashAlgorithm.Create("SHA1"));
                }
                catch
                {
                    return new byte[0];
                }
            }

            /// <summary>
            /// 验证签名
            /// </summary>
            /// <param name="signer">公钥管理器</param>
            /// <param name="data">原文</param>
            /// <param name="signature">签名</param>
            /// <returns>签名是否有效</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool VerifySignature(CustomRsa signer, byte[] data, byte[] signature)
            {
                try
                {
                    return signer.AZc7STdkQ(data, HashAlgorithm.Create("SHA1"), signature);
                }
                catch
                {
                    return false;
                }
            }

            #region init(InitializeHooks)

            /// <summary>
            /// init
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void InitializeHooks()
            {
                AppBootstrap.Bootstrapper.Ae2gUpOzlohnv();
            }

            #endregion

            #region IsTrue (true)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool IsTrue()
            {
                return true;
            }

            #endregion

            #region IsFalse (false)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool IsFalse()
            {
                return false;
            }

            #endregion

            #region GetBaseStream (BaseStream)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetBaseStream(object reader)
            {
                return (((BinaryReader)reader).BaseStream);
            }

            #endregion

            #region GetStreamLength (Length)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static long GetStreamLength(object stream)
            {
                return (((Stream)stream).Length);
            }

            #endregion

            #region ReadBytes2 (ReadBytes)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ReadBytes2(object reader, int count)
            {
                return (((BinaryReader)reader).ReadBytes(count));
            }

            #endregion

            #region CloseReader (Close)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void CloseReader(object reader)
            {
                ((BinaryReader)reader).Close();
            }

            #endregion

            #region CloseStream (Close)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void CloseStream(object stream)
            {
                ((Stream)stream).Close();
            }

            #endregion

            #region ReadTextLine (ReadLine)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ReadTextLine(object reader)
            {
                return (((TextReader)reader).ReadLine());
            }

            #endregion

            #region SplitText (Split)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object SplitText(object text, object separators)
            {
                return (((string)text).Split((char[])separators));
            }

            #endregion

            #region ImportXml (FromXmlString)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void ImportXml(object algorithm, object xml)
            {
                ((AsymmetricAlgorithm)algorithm).FromXmlString((string)xml);
            }

            #endregion

            #region GetStringLength (Length)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static int GetStringLength(object text)
            {
                return (((string)text).Length);
            }

            #endregion

            #region ExportXml (ToXmlString)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ExportXml(object algorithm, bool includePrivate)
            {
                return (((AsymmetricAlgorithm)algorithm).ToXmlString(includePrivate));
            }

            #endregion

            #region AreEqual (==)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool AreEqual(object left, object right)
            {
                return ((string)left == (string)right);
            }

            #endregion

            #region FillRandom (GetBytes)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void FillRandom(object generator, object buffer)
            {
                ((RandomNumberGenerator)generator).GetBytes((byte[])buffer);
            }

            #endregion

            #region ToCharBuffer (ToCharArray)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ToCharBuffer(object text)
            {
                return (((string)text).ToCharArray());
            }

            #endregion

            #region DecodeBase64 (FromBase64String)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object DecodeBase64(object text)
            {
                return (Convert.FromBase64String((string)text));
            }

            #endregion

            #region EncodeBase64 (ToBase64String)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object EncodeBase64(object data)
            {
                return (Convert.ToBase64String((byte[])data));
            }

            #endregion

            #region ConcatText (op_Addition)
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatText(object first, object second, object third)
            {
                return (((string)first + (string)second) + ((string)third));
            }

            #endregion

            #region WriteText (Write)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void WriteText(object writer, object text)
            {
                ((TextWriter)writer).Write((string)text);
            }

            #endregion

            #region DisposeObject (Dispose)
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void DisposeObject(object target)
            {
                ((IDisposable)target).Dispose();
            }

            #endregion

            #region OpenFile (Open)
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object OpenFile(object path, FileMode mode, FileAccess access, FileShare share)
            {
                return (File.Open((string)path, mode, access, share));
            }

            #endregion

            #region ReadStream (Read)
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static int ReadStream(object stream, object buffer, int offset, int count)
            {
                return (((Stream)stream).Read((byte[])buffer, offset, count));
            }

            #endregion

            #region CreateHash (Create)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object CreateHash(object name)
            {
                return (HashAlgorithm.Create((string)name));
            }

            #endregion

            #region SignWithHash (bsg0a804q)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object SignWithHash(object signer, object data, object hash)
            {
                return (((CustomRsa)signer).bsg0a804q((byte[])data, (HashAlgorithm)hash));
            }

            #endregion

            #region VerifyWithHash (AZc7STdkQ)

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool VerifyWithHash(object signer, object data, object hash, object signature)
            {
                return (((CustomRsa)signer).AZc7STdkQ((byte[])data, (HashAlgorithm)hash, (byte[])signature));
            }

            #endregion
        }
    }
}
