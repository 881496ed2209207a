/*
 * Holds the state of one form submission: the entity list, the menu, module, connection and entity
 * ids, key and value lists, a return message, a JSON builder for returned values, and flow and key
 * objects. It also holds state shared by every instance in the process. A static constructor
 * starts a one-second repeating timer that calls SendPendingMessages. A static lookup reports
 * whether a control type id is in a fixed set that is built on first use.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;
using System.Timers;
using System.Collections.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.BLL;
using Ixmefen.ReportHelper;
using Ixmefen.Model;
using Ixmefen.Config;
using System.ComponentModel;

namespace Ixmefen.FormHelper
{
    using Ixmefen_Entity_Run = Ixmefen.Model.Ixmefen_Entity_Run;
    using WF_FlowRunPrcs = Ixmefen.Model.WF_FlowRunPrcs;
    using Ixmefen_Document = Ixmefen.Model.Ixmefen_Document;
    // 表单提交验证
    [LicenseProvider(typeof(Licensing.FormLicenseProvider))]
    public partial class SumbitForm
    {
        public Ixmefen.Common.Generic.List<Ixmefen_Entity_Run> entityList;
        public int MenuId;
        public int ModuleTypeId;
        public int DbConnectId;
        public int EntId;
        public string EntName;
        public string CtrlPrex;
        public int OpTypeId;
        public bool IsFlow;
        public bool GetNew; //获取最新数据

        public Ixmefen.Common.Generic.List<string> KeyList = new Ixmefen.Common.Generic.List<string>();
        public Ixmefen.Common.Generic.List<object> ValueList = new Ixmefen.Common.Generic.List<object>();
        public ReturnMsg reMsg = new ReturnMsg();

        //记录返回值的JSON字符串（清空每个表单）
        public StringBuilder returnKeyValueJson = new StringBuilder();
        public FormHead mainHeadObj;
        public WF_FlowRunPrcs flowObj;
        public WF_FlowRunPrcs flowRunPrcsObj;
        public FormKeyMsg keyObj;

        public string MyConnectionString;
        private string cachedConnectionString;
        private SqlConnection sqlConnection;
        private SqlTransaction sqlTransaction;

        public int RcvMsgId;
        public Ixmefen.Common.Generic.List<TextId2> OptList;

        private int lastMsgId;
        private Ixmefen.Model.Message currentMessage = null;
        /// <summary>
        /// Static, so one lock object serves the whole process rather than each instance.
        /// </summary>
        static object syncLock = new object();

        /// <summary>
        /// Static, so a single list is shared by all SumbitForm instances and by the static timer
        /// handler.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Message> sendMsgList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Message>();
        static System.Timers.Timer pollTimer = null;
        private Ixmefen.Common.Generic.List<Ixmefen_Document> documentList;
        /// <summary>
        /// Runs once, before the type is first used, so the timer starts ticking as soon as any
        /// SumbitForm member is touched, whether or not a form is ever submitted.
        /// </summary>
        static SumbitForm()
        {
            // The interval is in milliseconds, so 1000 raises Elapsed about once a second; with no
            // SynchronizingObject set, the handler runs on a thread-pool thread.
            pollTimer = new System.Timers.Timer(1000);
            //设置是执行一次（false）还是一直执行(true)，默认为true；
            pollTimer.AutoReset = true;
            //是否执行System.Timers.Timer.Elapsed事件；
            pollTimer.Enabled = true;
            //绑定Elapsed事件的方法；
            pollTimer.Elapsed += new System.Timers.ElapsedEventHandler(SendPendingMessages);
            pollTimer.Start();
        }

        static Ixmefen.Common.Generic.List<int> idCache = null;
        /// <summary>
        /// Stays null until the first IsIdRegistered call fills it, and nothing here clears it
        /// afterwards.
        /// </summary>
        static Ixmefen.Common.Generic.List<int> registeredIds = null;

        /// <summary>
        /// Returns true when unid is one of the hard-coded control ids; for example, 1975 lies
        /// inside the 1960–1999 run and gives true, while 2000 gives false.
        /// </summary>
        private static bool IsIdRegistered(int unid)
        {
            if (SumbitForm.registeredIds == null)
            {
                int[] tags = new int[] { 
                    1903, //流程/任务三级名称
                    1960,1961,1962,1963,1964,1965,1966,1967,1968,1969,1970,1971,1972,1973,1974,1975,1976,1977,1978,1979,1980,1981,1982,1983,1984,1985,1986,1987,1988,1989,1990,1991,1992,1993,1994,1995,1996,1997,1998,1999, //清单的复选控件不保存到json数据里
                    2009, //浏览控件
                    2019,2023,2029,2062,  //有clear按钮的控件
                    2090,  //手动定位控件
                    2278,  //设备重量
                    2292,2293   //年月日,时间
                };
                // The array is copied into the list only once, so later calls go straight to the
                // Contains check.
                registeredIds = new Ixmefen.Common.Generic.List<int>();
                foreach (int t in tags)
                    registeredIds.Add(t);
            }
            return registeredIds.Contains(unid);
        }
    }
}
