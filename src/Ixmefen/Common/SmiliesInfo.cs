/*
 * Holds one smiley record as a plain data object: an integer id, display order and type, plus the
 * code text and image url. Each is kept in a private field behind a getter/setter pair with no
 * checks, so null strings and any integer are stored as given.
 */
#region

using System;
using System.Web.Caching;
using Ixmefen.Common;

#endregion

namespace Ixmefen.Common
{
    /// <summary>
    ///     表情信息
    /// </summary>
    [Serializable]
    public class SmiliesInfo
    {
        /// <summary>
        /// Because the class is marked Serializable, these private fields, not the properties, make
        /// up its serialized form.
        /// </summary>
        private int _id;

        private string _code;

        private int _displayorder;

        private string _url;

        private int _type;

        /// <summary>
        ///     构造函数
        /// </summary>
        public SmiliesInfo()
        {
        }
        /// <summary>
        ///     Id
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        ///     显示顺序
        /// </summary>
        public int Displayorder
        {
            get { return _displayorder; }
            set { _displayorder = value; }
        }

        /// <summary>
        ///     表情类型
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        ///     代码
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        ///     表情的url地址
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
    }
}
