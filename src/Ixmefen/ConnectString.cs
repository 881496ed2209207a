/*
 * Supplies database connection strings from BaseConfigs, from appSettings, or from the current web
 * session. A default string and nine numbered slots are read lazily, decrypted with DESEncrypt
 * when BaseConfigs reports encrypted storage, and cached in static fields.
 * GetConnectionString(int) routes an id to its slot getter and sends every other id to the default
 * string. ResetConnectionString clears all ten caches so the next read goes back to BaseConfigs.
 * The appSettings and session methods bypass these caches entirely.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.SessionState;
using Ixmefen.Common;
using Ixmefen.Config;
using System.ComponentModel;

namespace Ixmefen
{
    /// <summary>
    /// 链接字符串
    /// </summary>
    /// <remarks>
    /// 统一数据库连接字符串的获取的处理，将读取数据库链接字符串写在这个类中，便于调整
    /// </remarks>
    [LicenseProvider(typeof(LicenseSourceTypes.ConnectStringLicenseProvider))]
    public class ConnectString
    {

        #region 全局或静态的私有变量区

        //同步锁对象
        private static object syn_Obj = new object();

        //链接字符串的存储变量
        private static string m_ConnectionString;

        /// <summary>
        /// Cache slots for connections 1 to 9, each filled by its matching GetConnectionString_DbN.
        /// Null means either not yet loaded or not configured, and the getters treat both the same
        /// way, so an unconfigured slot is looked up in BaseConfigs again on every call.
        /// </summary>
        private static string m_DBConnectString_DB2;
        private static string m_DBConnectString_DB3;
        private static string m_DBConnectString_DB4;
        private static string m_DBConnectString_DB5;
        private static string m_DBConnectString_DB6;
        private static string m_DBConnectString_DB7;
        private static string m_DBConnectString_DB8;
        private static string m_DBConnectString_DB9;
        private static string m_DBConnectString_DB1;

        #endregion

        public ConnectString()
        {
            // This check runs only when an instance is constructed. Every other member is static
            // and can be used without creating an instance, so those calls never reach this
            // validation.
            LicenseManager.Validate(typeof(ConnectString));
        }

        /// <summary>
        /// The default connection string, read from BaseConfigs.GetDBConnectString on first access.
        /// It is also what GetConnectionString(), GetConnectionString_ByWebConfig and unknown ids
        /// in GetConnectionString(int) return.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                // Once the field is filled, reads return it without taking the lock; only a load
                // from configuration goes through syn_Obj.
                if (m_ConnectionString == null)
                {
                    // syn_Obj is the same lock ResetConnectionString takes, so loading the default
                    // string and clearing the caches do not run at the same time.
                    lock (syn_Obj)
                    {
                        string conStr = BaseConfigs.GetDBConnectString;
                        // The same encryption flag governs the default string and all nine slots,
                        // so either every string read through BaseConfigs is encrypted or none is.
                        if (BaseConfigs.GetConStringEncrypt)
                        {
                            conStr = DESEncrypt.Decrypt(conStr);
                        }
                        // The decrypted text is cached, so later reads skip decryption until the
                        // cache is cleared.
                        m_ConnectionString = conStr;
                    }
                }

                return m_ConnectionString;
            }

            set
            {
                // An assigned value replaces the cache directly, without decryption, and stays
                // until ResetConnectionString runs. Assigning null makes the next read reload from
                // BaseConfigs.
                m_ConnectionString = value;
            }
        }

        /// <summary>
        /// 重置链接字符串
        /// </summary>
        /// <remarks>
        /// 把所有的链接字符串设成null，下次要用就会重新从配置文件读取，但新链接字符串可能未必会立刻生效，因为连接池早已经产生
        /// </remarks>
        public static void ResetConnectionString()
        {
            lock (syn_Obj)
            {
                // Null is the "not loaded" marker every getter tests, so after this each getter's
                // next call reads BaseConfigs again and picks up changed settings.
                m_ConnectionString = null;

                m_DBConnectString_DB2 = null;
                m_DBConnectString_DB3 = null;
                m_DBConnectString_DB4 = null;
                m_DBConnectString_DB5 = null;
                m_DBConnectString_DB6 = null;
                m_DBConnectString_DB7 = null;
                m_DBConnectString_DB8 = null;
                m_DBConnectString_DB9 = null;
                m_DBConnectString_DB1 = null;
            }
        }

        /// <summary>
        /// 动态加载 dbConnectId=1 的链接字符串
        /// </summary>
        /// <returns>
        /// 对应数据库连接字符串，未配置时返回null
        /// </returns>
        public static string GetConnectionString_Db1()
        {
            // Unlike ConnectionString, the slot getters take no lock. A value cached here stays
            // until ResetConnectionString clears it.
            if (m_DBConnectString_DB1 == null)
            {
                string conStr = BaseConfigs.GetDBConnectString1;
                // An unconfigured slot returns null and caches nothing. The caller gets null
                // rather than the default connection, and each later call repeats the
                // configuration read.
                if (Utils.StrIsNullOrEmpty(conStr))
                {
                    return null;
                }
                if (BaseConfigs.GetConStringEncrypt)
                {
                    // Only the decrypted text is stored in the cache, so later calls
                    // return it without decrypting again. Slots 2 to 9 follow the same pattern.
                    conStr = DESEncrypt.Decrypt(conStr);
                }
                m_DBConnectString_DB1 = conStr;
            }

            return m_DBConnectString_DB1;
        }


        /// <summary>
        /// 动态加载 dbConnectId=2 的链接字符串
        /// </summary>
        /// <returns>
        /// 对应数据库连接字符串，未配置时返回null
        /// </returns>
        public static string GetConnectionString_Db2()
        {
            if (m_DBConnectString_DB2 == null)
            {
                string conStr = BaseConfigs.GetDBConnectString2;
                if (Utils.StrIsNullOrEmpty(conStr))
                {
                    return null;
                }
                if (BaseConfigs.GetConStringEncrypt)
                {
                    conStr = DESEncrypt.Decrypt(conStr);
                }
                m_DBConnectString_DB2 = conStr;
            }

            return m_DBConnectString_DB2;
        }


        /// <summary>
        /// 动态加载 dbConnectId=3 的链接字符串
        /// </summary>
        /// <returns>
        /// 对应数据库连接字符串，未配置时返回null
        /// </returns>
        public static string GetConnectionString_Db3()
        {
            if (m_DBConnectString_DB3 == null)
            {
                string conStr = BaseConfigs.GetDBConnectString3;
                if (Utils.StrIsNullOrEmpty(conStr))
                {
                    return null;
                }
                if (BaseConfigs.GetConStringEncrypt)
                {
                    conStr = DESEncrypt.Decrypt(conStr);
                }
                m_DBConnectString_DB3 = conStr;
            }

            return m_DBConnectString_DB3;
        }


        /// <summary>
        /// 动态加载 dbConnectId=4 的链接字符串
        /// </summary>
        /// <returns>
        /// 对应数据库连接字符串，未配置时返回null
        /// </returns>
        public static string GetConnectionString_Db4()
        {
            if (m_DBConnectString_DB4 == null)
            {
                string conStr = BaseConfigs.GetDBConnectString4;
                if (Utils.StrIsNullOrEmpty(conStr))
                {
                    return null;
                }
                if (BaseConfigs.GetConStringEncrypt)
                {
                    conStr = DESEncrypt.Decrypt(conStr);
                }
                m_DBConnectString_DB4 = conStr;
            }

            return m_DBConnectString_DB4;
        }


        /// <summary>
        /// 动态加载 dbConnectId=5 的链接字符串
        /// </summary>
        /// <returns>
        /// 对应数据库连接字符串，未配置时返回null
        /// </returns>
        public static string GetConnectionString_Db5()
        {
            if (m_DBConnectString_DB5 == null)
            {
                string conStr = BaseConfigs.GetDBConnectString5;
                if (Utils.StrIsNullOrEmpty(conStr))
                {
                    return null;
                }
                if (BaseConfigs.GetConStringEncrypt)
                {
                    conStr = DESEncrypt.Decrypt(conStr);
                }
                m_DBConnectString_DB5 = conStr;
            }

            return m_DBConnectString_DB5;
        }


        /// <summary>
        /// 动态加载 dbConnectId=6 的链接字符串
        /// </summary>
        /// <returns>
        /// 对应数据库连接字符串，未配置时返回null
        /// </returns>
        public static string GetConnectionString_Db6()
        {
            if (m_DBConnectString_DB6 == null)
            {
                string conStr = BaseConfigs.GetDBConnectString6;
                if (Utils.StrIsNullOrEmpty(conStr))
                {
                    return null;
                }
                if (BaseConfigs.GetConStringEncrypt)
                {
                    conStr = DESEncrypt.Decrypt(conStr);
                }
                m_DBConnectString_DB6 = conStr;
            }

            return m_DBConnectString_DB6;
        }

        /// <summary>
        /// 动态加载 dbConnectId=7 的链接字符串
        /// </summary>
        /// <returns>
        /// 对应数据库连接字符串，未配置时返回null
        /// </returns>
        public static string GetConnectionString_Db7()
        {
            if (m_DBConnectString_DB7 == null)
            {
                string conStr = BaseConfigs.GetDBConnectString7;
                if (Utils.StrIsNullOrEmpty(conStr))
                {
                    return null;
                }
                if (BaseConfigs.GetConStringEncrypt)
                {
                    conStr = DESEncrypt.Decrypt(conStr);
                }
                m_DBConnectString_DB7 = conStr;
            }

            return m_DBConnectString_DB7;
        }


        /// <summary>
        /// 动态加载 dbConnectId=8 的链接字符串
        /// </summary>
        /// <returns>
        /// 对应数据库连接字符串，未配置时返回null
        /// </returns>
        public static string GetConnectionString_Db8()
        {
            if (m_DBConnectString_DB8 == null)
            {
                string conStr = BaseConfigs.GetDBConnectString8;
                if (Utils.StrIsNullOrEmpty(conStr))
                {
                    return null;
                }
                if (BaseConfigs.GetConStringEncrypt)
                {
                    conStr = DESEncrypt.Decrypt(conStr);
                }
                m_DBConnectString_DB8 = conStr;
            }

            return m_DBConnectString_DB8;
        }


        /// <summary>
        /// 动态加载 dbConnectId=9 的链接字符串
        /// </summary>
        /// <returns>
        /// 对应数据库连接字符串，未配置时返回null
        /// </returns>
        public static string GetConnectionString_Db9()
        {
            if (m_DBConnectString_DB9 == null)
            {
                string conStr = BaseConfigs.GetDBConnectString9;
                if (Utils.StrIsNullOrEmpty(conStr))
                {
                    return null;
                }
                if (BaseConfigs.GetConStringEncrypt)
                {
                    conStr = DESEncrypt.Decrypt(conStr);
                }
                m_DBConnectString_DB9 = conStr;
            }

            return m_DBConnectString_DB9;
        }


        /// <summary>
        /// 动态加载链接字符串
        /// </summary>
        /// <param name="dbConnectId">数据库链接id，参考表 dt_DbConnect 中的字段 dbConnectId</param>
        /// <returns>对应数据库连接字符串</returns>
        public static string GetConnectionString(int dbConnectId)
        {
            string constr;

            // Ids 1 to 9 map to their slot getters. For example, GetConnectionString(3) with no
            // third string configured returns null, while GetConnectionString(0), (-1) or (10)
            // take the default branch and return ConnectionString.
            switch (dbConnectId)
            {
                case 1:
                    constr = GetConnectionString_Db1();
                    break;
                case 2:
                    constr = GetConnectionString_Db2();
                    break;
                case 3:
                    constr = GetConnectionString_Db3();                
                    break;
                case 4:
                    constr = GetConnectionString_Db4();                  
                    break;
                case 5:
                    constr = GetConnectionString_Db5();                     
                    break;
                case 6:
                    constr = GetConnectionString_Db6();                 
                    break;
                case 7:
                    constr = GetConnectionString_Db7();                     
                    break;
                case 8:
                    constr = GetConnectionString_Db8();
                    break;
                case 9:
                    constr = GetConnectionString_Db9();                    
                    break;
                default:                    
                    // Because unknown ids land in the parameterless overload, changing that method
                    // also changes what every out-of-range id returns.
                    constr = GetConnectionString();
                    break;
            }
         

            return constr;
        }

        /*============以下代码会脱离锁管理，独立运行=======================以下是使用配置文件获取方式==================*/

        /// <summary>
        /// 获取对应设置的配置连接
        /// </summary>
        /// <param name="configName">
        /// 对应配置项目名称
        /// </param>
        /// <returns></returns>
        /// <remarks>
        /// 做这个主要是确保对应设置的连接和配置连接一样
        /// </remarks>
        public static string GetConnectionString(string configName)
        {
            // Reads appSettings directly on every call, with no caching and no lock. A key that is
            // absent gives null from AppSettings.
            string str = ConfigurationManager.AppSettings[configName];

            // The flag must be exactly the string "true", so "True" or "1" leave the value
            // undecrypted. It also comes from appSettings rather than
            // BaseConfigs.GetConStringEncrypt, so the two settings can disagree about whether
            // strings are encrypted.
            if (ConfigurationManager.AppSettings["ConStringEncrypt"] == "true") //如果配置为密码加密，则取出解密
            {
                str = DESEncrypt.Decrypt(str);
            }

            return str;
        }

        /// <summary>
        /// 数据库链接字符串得传入方法，获取webconfig里的数据库连接字符串
        /// </summary>
        /// <returns></returns>
        public static string GetConnectionString_ByWebConfig()
        {
            // Goes through the ConnectionString property, so the first call here may trigger the
            // lazy load and decryption.
            string str = ConnectString.ConnectionString;
            return str;
        }

        /// <summary>
        /// 数据库链接字符串得传入方法，获取webconfig里的数据库连接字符串
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 做这个主要是为了以后采用反射调用动态调用时方便传入，不用反射也可以用
        /// </remarks>
        public static string GetConnectionString()
        {
            // Same result as GetConnectionString_ByWebConfig. The integer overload's default
            // branch also calls this method.
            string str = ConnectString.ConnectionString;
            return str;
        }

        /// <summary>
        /// 数据库链接字符串得传入方法，优先使用Session["sess_SqlConstr"],如果没有，则使用Web.Config/ConnectionString
        /// </summary>
        /// <returns></returns>
        public static string GetConnectionString_BySession()
        {
            string str;
            // HttpContext.Current and its Session are dereferenced without checks, so this must be
            // called during a request that has session state enabled. Otherwise a
            // NullReferenceException is thrown.
            if (HttpContext.Current.Session["sess_SqlConstr"] == null)
            {
                str = ConnectString.GetConnectionString_ByWebConfig();
            }
            else if (HttpContext.Current.Session["sess_SqlConstr"].ToString().Trim() == "")
            {
                str = ConnectString.GetConnectionString_ByWebConfig();
            }
            else
            {
                // Trim is used only for the blank test above. A non-blank session value is
                // returned as stored, keeping surrounding spaces and with no decryption: "
                // Server=x " comes back unchanged, while "   " falls back to the configured
                // default.
                str = HttpContext.Current.Session["sess_SqlConstr"].ToString();
            }
            return str;
        }
    }
}
