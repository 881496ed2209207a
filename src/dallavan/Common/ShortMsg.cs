/*
 * Wraps a native SMS library through P/Invoke and turns each call's integer return code into a
 * message string. Each public wrapper calls one native function and checks the code against a
 * fixed list in an if/else chain. Every recognised code maps to its own StringTable.A4mxlFpkj
 * entry, and any other code falls through to a last entry. The receive wrappers pass delegates
 * that the native code calls back, and the SMS callback writes into the static receivMsg, which
 * all instances share. The constructor validates a license through LicenseManager before it
 * assigns the handler fields, so a failed check stops construction.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using Resources2;

namespace dallavan.Common
{
    using StringTable = Resources2.StringTable;
    [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
    public partial class ShortMsg
    {
        /// <summary>
        /// Callback signature for ReceiveSMS and ReceiveSMSEx: the native side calls it with a
        /// mobile number, two address strings, the content, a further string and a flag passed by
        /// reference.
        /// </summary>
        public delegate void deleSQF(string mobile, string senderaddi, string recvaddi, string ct, string sd, ref int flag);
        /// <summary>
        /// Callback signature for ReceiveStatusReport; OnStatusReport matches it.
        /// </summary>
        public delegate void delegSMSReport(string mobile, string errorCode, string serviceCodeAdd, string reportType, ref int flag);
        /// <summary>
        /// Same as delegSMSReport with a leading ref long seq; used by ReceiveStatusReportEx.
        /// </summary>
        public delegate void delegSMSReportEx(ref long seq, string mobile, string errorCode, string serviceCodeAdd, string reportType, ref int flag);
        /// <summary>
        /// Static, so one value is shared by every ShortMsg instance. OnSmsReceived overwrites it
        /// on each callback, so only the last message pulled remains, stored as the mobile number,
        /// a table separator and the content.
        /// </summary>
        public static string receivMsg ;
        /// <summary>
        /// These three fields hold the static handlers and are set in the constructor. The receive
        /// wrappers shown build their own local delegates instead of reading these fields.
        /// </summary>
        private deleSQF smsHandler;
        private delegSMSReport reportHandler;
        private delegSMSReportEx reportExHandler;


// ----------------------------------------------------------------------SDK接口-------------------------------------------------------------------

     [DllImport("HTTPEUCPComm.dll")] //发送单条短消息
        public static extern int SendSMS(string sn,string mn,string ct);
     /// <summary>
     /// The 2 and Ex2 variants take ref long seq, and the native call writes a sequence value into
     /// it. The SendMsg2-family wrappers append that value to their result only on code 1.
     /// </summary>
     [DllImport("HTTPEUCPComm.dll")] //发送单条长短消息
        public static extern int SendSMSEx2(string sn,string mn,string ct,string addi,ref long seq);
     [DllImport("HTTPEUCPComm.dll")] //发送单条短消息
        public static extern int SendSMS2(string sn,string mn,string ct, ref long seq);
     [DllImport("HTTPEUCPComm.dll")] //发送定时单条短消息
        public static extern int SendScheSMS2(string sn,string mn,string ct,string ti, ref long seq);
     [DllImport("HTTPEUCPComm.dll")] //发送定时单条长短消息
        public static extern int SendScheSMSEx2(string sn,string mn,string ct,string ti,string addi,ref long seq);
   [DllImport("HTTPEUCPComm.dll")] //发送单条长短消息
        public static extern int SendSMSEx(string sn,string mn,string ct,string addi);

   [DllImport("HTTPEUCPComm.dll")] //发送定时单条短消息
        public static extern int SendScheSMS(string sn,string mn,string ct,string ti);
   [DllImport("HTTPEUCPComm.dll")] //发送定时单条长短消息
        public static extern int SendScheSMSEx(string sn,string mn,string ct,string ti,string addi);

   /// <summary>
   /// The delegate is marshaled as a function pointer, which the native code calls for each message
   /// it pulls during this call.
   /// </summary>
   [DllImport("HTTPEUCPComm.dll")] //拉取短消息 
        public static extern int ReceiveSMS(string sn,deleSQF mySmsContent );



        [DllImport("HTTPEUCPComm.dll")] //拉取长短信
        public static extern int ReceiveSMSEx(string sn,deleSQF mySmsContent );
        [DllImport("HTTPEUCPComm.dll")] //拉取状态报告
        public static extern int ReceiveStatusReport(string sn,delegSMSReport mySmsReport );
        [DllImport("HTTPEUCPComm.dll")] //拉取长短信状态报告
        public static extern int ReceiveStatusReportEx(string sn,delegSMSReportEx mySmsReportEx );
        /// <summary>
        /// All ten registration fields are plain strings, passed in this order by RegisterSn.
        /// </summary>
        [DllImport("HTTPEUCPComm.dll")] //注册序列号
        public static extern int Register(string sn,string pwd,string EntName,string LinkMan,string Phone,string Mobile,string Email,string Fax,string sAddress,string Postcode);
        /// <summary>
        /// The native side writes its text into the StringBuilder's buffer, so the caller sizes the
        /// builder before the call (see GetBalanceOfSn).
        /// </summary>
        [DllImport("HTTPEUCPComm.dll")] //查余额
        public static extern int GetBalance(string m,StringBuilder balance  );
        [DllImport("HTTPEUCPComm.dll")] //充值
        public static extern int ChargeUp(string sn,string acco,string pass)  ;
        [DllImport("HTTPEUCPComm.dll")] //查资费
        public static extern int GetPrice(string m,StringBuilder balance  );

        [DllImport("HTTPEUCPComm.dll")] //转接
        public static extern int RegistryTransfer(string sn,string mn);
        [DllImport("HTTPEUCPComm.dll")] //取消转接
        public static extern int CancelTransfer(string sn);
        [DllImport("HTTPEUCPComm.dll")] //注销
        public static extern int UnRegister(string sn);
        
        /// <summary>
        /// Every argument is a string, the port included.
        /// </summary>
        [DllImport("HTTPEUCPComm.dll")]
        public static extern int SetProxy(string IP,string Port,string UserName,string PWD);
        [DllImport("HTTPEUCPComm.dll")] //密码修改
        public static extern int RegistryPwdUpd(string sn,string oldPWD,string newPWD );

// -------------------------------------------------------------------------------------------------------------------------------------


        [MethodImpl(MethodImplOptions.NoInlining)]
private static void OnSmsReceived(string mobile, string senderaddi, string recvaddi ,string ct,string sd,ref int flag)
{
	// Joins the mobile number, a fixed separator entry and the content. The two address strings,
	// sd and flag are ignored, so flag goes back to the native side as it came in.
	receivMsg = (string)ConcatStrings(mobile, StringTable.A4mxlFpkj(42566), ct);
}



        /// <summary>
        /// Empty handler: reports are received and discarded, and flag is left unchanged.
        /// ReceiveStatusReport1 therefore yields only a status string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private static void OnStatusReport(string mobile, string errorCode, string serviceCodeAdd ,string reportType ,ref int flag)
{
}

        /// <summary>
        /// Empty like OnStatusReport; seq and flag are not changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private static void OnStatusReportEx(ref long seq, string mobile, string errorCode, string serviceCodeAdd ,string reportType ,ref int flag)
{
}

                [MethodImpl(MethodImplOptions.NoInlining)]
public string RegisterSn(string sn,string pwd,string company,string linkman,string phone,string mobile,string email,string fax,string companyAddress,string postCode)
{
	string str;
	int ret = ShortMsg.Register(sn, pwd, company, linkman, phone, mobile, email, fax, companyAddress ,postCode);
	// Recognised codes are 1, 101, 102, 0, 100, 103, 104 and 114, each with its own entry. Any
	// other value, for example -3, falls through to entry 42758.
	if(ret==1)
		str = StringTable.A4mxlFpkj(42578);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(42590);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(42602);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(42614);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(42622);
	else if(ret==103)
		str = StringTable.A4mxlFpkj(42644);
	else if(ret==104)
		str = StringTable.A4mxlFpkj(42720);
	else if(ret==114)
		str = StringTable.A4mxlFpkj(42742);
	else
		str = StringTable.A4mxlFpkj(42758);
	return str;
}


        /// <summary>
        /// Same mapping pattern for ChargeUp; number and pwd go to the native acco and pass
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
public string ChargeUpSn(string sn,string number,string pwd)
{
	string str;
	int ret = ShortMsg.ChargeUp(sn, number, pwd);
	// Recognises 1, 101, 102, 100, 106 and 0; every other code gives entry 42860.
	if(ret==1)
		str = StringTable.A4mxlFpkj(42770);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(42782);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(42794);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(42806);
	else if(ret==106)
		str = StringTable.A4mxlFpkj(42828);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(42852);
	else
		str = StringTable.A4mxlFpkj(42860);
	return str;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string GetBalanceOfSn(string sn)
{
	string str;
	// The capacity of 10 sizes the buffer that the native GetBalance writes into.
	StringBuilder balance = new StringBuilder(10);
	int ret = ShortMsg.GetBalance(sn, balance);
	// Only code 1 reads the buffer, giving its text followed by a table suffix; a buffer holding
	// "12" yields "12" plus entry 42872. The object overload of string.Concat calls ToString on
	// the StringBuilder.
	if(ret==1)
		str = string.Concat(balance, StringTable.A4mxlFpkj(42872));
	else if(ret==101)
		str = StringTable.A4mxlFpkj(42878);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(42890);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(42902);
	else if(ret==105)
		str = StringTable.A4mxlFpkj(42924);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(42954);
	else
		str = StringTable.A4mxlFpkj(42962);
	return str;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string GetPriceOfMsg(string sn)
{
	string str;
	// Same 10-character buffer as in GetBalanceOfSn, here filled by GetPrice.
	StringBuilder price = new StringBuilder(10);
	int ret = ShortMsg.GetPrice(sn, price);
	// On code 1 the price text is joined to a suffix through ConcatObjects. The cast to string
	// holds because string.Concat returns a string.
	if(ret==1)
		str = (string)ConcatObjects(price, StringTable.A4mxlFpkj(42974));
	else if(ret==101)
		str = StringTable.A4mxlFpkj(42980);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(42992);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(43004);
	else if(ret==105)
		str = StringTable.A4mxlFpkj(43026);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(43056);
	else
		str = StringTable.A4mxlFpkj(43064);
	return str;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string UnRegisterSn(string sn)
{
	string str;
	int ret = ShortMsg.UnRegister(sn);
	// Recognises 1, 101, 102, 100, 105 and 0; other codes give entry 43172.
	if(ret==1)
		str = StringTable.A4mxlFpkj(43076);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(43088);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(43100);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(43112);
	else if(ret==105)
		str = StringTable.A4mxlFpkj(43134);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(43164);
	else
		str = StringTable.A4mxlFpkj(43172);
	return str;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string SetProxyOfSn(string ip,string port ,string name,string pwd)
{
	string str;
	int ret = ShortMsg.SetProxy(ip, port, name,pwd);
	// Only two outcomes exist here: code 1, or anything else.
	if(ret==1)
		str = StringTable.A4mxlFpkj(43184);
	else
		str = StringTable.A4mxlFpkj(43196);
	return str;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string SendMsg(string sn,string moblie,string content)
{
	string str;
	int ret = ShortMsg.SendSMS(sn, moblie, content);
	// Recognises 1, 101, 102, 0, 100, 107 to 110 and 201; other codes give 43440. SendMsgEx adds
	// 111, SendScheMsg adds 112, and SendScheMsgEx adds both.
	if(ret==1)
		str = StringTable.A4mxlFpkj(43208);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(43220);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(43232);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(43244);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(43252);
	else if(ret==107)
		str = StringTable.A4mxlFpkj(43274);
	else if(ret==108)
		str = StringTable.A4mxlFpkj(43308);
	else if(ret==109)
		str = StringTable.A4mxlFpkj(43334);
	else if(ret==110)
		str = StringTable.A4mxlFpkj(43384);
	else if(ret==201)
		str = StringTable.A4mxlFpkj(43420);
	else
		str = StringTable.A4mxlFpkj(43440);
	return str;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string SendMsgEx(string sn,string mobile,string content,string addi)
{
	string str;
	int ret = ShortMsg.SendSMSEx(sn, mobile, content,addi);
	if(ret==1)
		str = StringTable.A4mxlFpkj(43452);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(43464);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(43476);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(43488);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(43496);
	else if(ret==107)
		str = StringTable.A4mxlFpkj(43518);
	else if(ret==108)
		str = StringTable.A4mxlFpkj(43552);
	else if(ret==109)
		str = StringTable.A4mxlFpkj(43578);
	else if(ret==110)
		str = StringTable.A4mxlFpkj(43630);
	else if(ret==111)
		str = StringTable.A4mxlFpkj(43666);
	else if(ret==201)
		str = StringTable.A4mxlFpkj(43690);
	else
		str = StringTable.A4mxlFpkj(43710);
	return str;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string SendScheMsg(string sn,string mobile,string content,string sendTime)
{
	string str;
	// sendTime is passed through as an unparsed string, so its format is whatever the native
	// SendScheSMS accepts.
	int ret = ShortMsg.SendScheSMS(sn, mobile, content ,sendTime);
	if(ret==1)
		str = StringTable.A4mxlFpkj(43722);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(43734);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(43746);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(43758);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(43766);
	else if(ret==107)
		str = StringTable.A4mxlFpkj(43788);
	else if(ret==108)
		str = StringTable.A4mxlFpkj(43822);
	else if(ret==109)
		str = StringTable.A4mxlFpkj(43848);
	else if(ret==110)
		str = StringTable.A4mxlFpkj(43900);
	else if(ret==112)
		str = StringTable.A4mxlFpkj(43936);
	else if(ret==201)
		str = StringTable.A4mxlFpkj(43964);
	else
		str = StringTable.A4mxlFpkj(43984);
	return str;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string SendScheMsgEx(string sn,string mobile,string content,string sendTime,string addi)
{
	string str;
	int ret = ShortMsg.SendScheSMSEx(sn, mobile, content ,sendTime,addi);
	if(ret==1)
		str = StringTable.A4mxlFpkj(43996);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(44008);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(44020);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(44032);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(44040);
	else if(ret==107)
		str = StringTable.A4mxlFpkj(44062);
	else if(ret==108)
		str = StringTable.A4mxlFpkj(44096);
	else if(ret==109)
		str = StringTable.A4mxlFpkj(44122);
	else if(ret==110)
		str = StringTable.A4mxlFpkj(44174);
	else if(ret==111)
		str = StringTable.A4mxlFpkj(44210);
	else if(ret==112)
		str = StringTable.A4mxlFpkj(44234);
	else if(ret==201)
		str = StringTable.A4mxlFpkj(44262);
	else
		str = StringTable.A4mxlFpkj(44274);
	return str;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string RegistryTransferSn(string sn,string mobile )
{
	string str;
	int ret = ShortMsg.RegistryTransfer(sn, mobile);
	// Recognises 107 and 108 but not 109 or 110; those and any other unlisted code give 44404.
	if(ret==1)
		str = StringTable.A4mxlFpkj(44286);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(44298);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(44310);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(44322);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(44330);
	else if(ret==107)
		str = StringTable.A4mxlFpkj(44352);
	else if(ret==108)
		str = StringTable.A4mxlFpkj(44378);
	else
		str = StringTable.A4mxlFpkj(44404);
	return str;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string CancelTransferSn(string sn )
{
	string str;
	int ret = ShortMsg.CancelTransfer(sn);
	// Shorter list than the send wrappers: 1, 101, 102, 0 and 100, with 44482 for the rest.
	if(ret==1)
		str = StringTable.A4mxlFpkj(44416);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(44428);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(44440);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(44452);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(44460);
	else
		str = StringTable.A4mxlFpkj(44482);
	return str ;
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string ReceiveMsg(string sn)
{
	// A local delegate built from the static OnSmsReceived. Received messages land in receivMsg,
	// not in this method's return value.
	deleSQF callback = new deleSQF(OnSmsReceived);
	int ret = 2;
	// ret starts at 2 so the body runs at least once, and the native call repeats as long as it
	// returns 2.
	while(ret==2)
	{
		// A single call may invoke the callback several times, and each invocation overwrites
		// receivMsg.
		ret = ShortMsg.ReceiveSMS(sn, callback);
		if(ret==1)
			return StringTable.A4mxlFpkj(44494);
		if(ret==101)
			return StringTable.A4mxlFpkj(44510);
		if(ret==102)
			return StringTable.A4mxlFpkj(44522);
		if(ret==105)
			return StringTable.A4mxlFpkj(44534);
		if(ret==0)
			return StringTable.A4mxlFpkj(44550);
		// Any code that is neither listed nor 2, for example 3, ends the loop and reaches the
		// fallback below.
		if(ret==-1)
			return StringTable.A4mxlFpkj(44558);
	}
	// Reached only for an unlisted code other than 2.
	return StringTable.A4mxlFpkj(44570);
}



        [MethodImpl(MethodImplOptions.NoInlining)]
public string ReceiveMsgEx(string sn)
{
	// Same polling loop as ReceiveMsg, but calling ReceiveSMSEx and using its own table entries.
	deleSQF callback = new deleSQF(OnSmsReceived);
	int ret = 2;
	while(ret==2)
	{
		ret = ShortMsg.ReceiveSMSEx(sn, callback);
		if(ret==1)
			return StringTable.A4mxlFpkj(44582);
		if(ret==101)
			return StringTable.A4mxlFpkj(44598);
		if(ret==102)
			return StringTable.A4mxlFpkj(44610);
		if(ret==105)
			return StringTable.A4mxlFpkj(44622);
		if(ret==0)
			return StringTable.A4mxlFpkj(44638);
		if(ret==-1)
			return StringTable.A4mxlFpkj(44646);
	}
	return StringTable.A4mxlFpkj(44658);
}


                [MethodImpl(MethodImplOptions.NoInlining)]
public string ReceiveStatusReport1(string sn)
{
	// Same polling loop with the empty OnStatusReport, so report contents are dropped and only the
	// final code's message is returned.
	delegSMSReport callback = new delegSMSReport(OnStatusReport);
	int ret = 2;
	while(ret==2)
	{
		ret = ShortMsg.ReceiveStatusReport(sn, callback);
		if(ret==1)
			return StringTable.A4mxlFpkj(44670);
		if(ret==101)
			return StringTable.A4mxlFpkj(44690);
		if(ret==102)
			return StringTable.A4mxlFpkj(44702);
		if(ret==105)
			return StringTable.A4mxlFpkj(44714);
		if(ret==0)
			return StringTable.A4mxlFpkj(44730);
		if(ret==-1)
			return StringTable.A4mxlFpkj(44738);
	}
	return StringTable.A4mxlFpkj(44750);
}

                [MethodImpl(MethodImplOptions.NoInlining)]
public string ChangeSnPwd(string sn, string oldPwd, string newPwd)
{
	string str;
	int ret = ShortMsg.RegistryPwdUpd(sn, oldPwd, newPwd);
	// Recognises 1, 0, 101, 102, 100 and 113; other codes give 44858.
	if(ret==1)
		str = StringTable.A4mxlFpkj(44762);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(44774);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(44782);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(44794);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(44814);
	else if(ret==113)
		str = StringTable.A4mxlFpkj(44836);
	else
		str = StringTable.A4mxlFpkj(44858);
	return str;
}



        [MethodImpl(MethodImplOptions.NoInlining)]
public string SendMsg2(string sn, string mobile,  string content)
{
	string str;
	// Must be assigned before it can be passed by ref; code 1 reports whatever value the native
	// call leaves in it.
	long seq = 0L ;
	int ret = ShortMsg.SendSMS2(sn, mobile, content ,ref seq);
	// Only code 1 appends seq: entry 44870 followed by the number, so seq 123 gives that prefix
	// and then "123". ConcatObjects turns the boxed long into text through ToString.
	if(ret==1)
		str = (string)ConcatObjects(StringTable.A4mxlFpkj(44870), seq);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(44896);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(44908);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(44920);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(44928);
	else if(ret==107)
		str = StringTable.A4mxlFpkj(44950);
	else if(ret==108)
		str = StringTable.A4mxlFpkj(44984);
	else if(ret==109)
		str = StringTable.A4mxlFpkj(45010);
	else if(ret==110)
		str = StringTable.A4mxlFpkj(45060);
	else if(ret==201)
		str = StringTable.A4mxlFpkj(45096);
	else
		str = StringTable.A4mxlFpkj(45116);
	return str ;
}

        [MethodImpl(MethodImplOptions.NoInlining)]
public string SendMsgEx2(string sn, string mobile,  string content,  string addi)
{
	string str;
	long seq = 0L ;
	// Same as SendMsg2 but with addi, and it also recognises code 111.
	int ret = ShortMsg.SendSMSEx2(sn, mobile, content ,addi,ref seq);
	if(ret==1)
		str = (string)ConcatObjects(StringTable.A4mxlFpkj(45128), seq);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(45154);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(45166);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(45178);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(45186);
	else if(ret==107)
		str = StringTable.A4mxlFpkj(45208);
	else if(ret==108)
		str = StringTable.A4mxlFpkj(45242);
	else if(ret==109)
		str = StringTable.A4mxlFpkj(45268);
	else if(ret==110)
		str = StringTable.A4mxlFpkj(45320);
	else if(ret==111)
		str = StringTable.A4mxlFpkj(45356);
	else if(ret==201)
		str = StringTable.A4mxlFpkj(45380);
	else
		str = StringTable.A4mxlFpkj(45400);
	return str ;
}

        [MethodImpl(MethodImplOptions.NoInlining)]
public string SendScheMsg2(string sn, string mobile,  string content,  string sendTime)
{
	string str;
	long seq = 0L ;
	// Same as SendMsg2 with a send time, and it also recognises code 112.
	int ret = ShortMsg.SendScheSMS2(sn, mobile, content,sendTime,ref seq);
	if(ret==1)
		str = (string)ConcatObjects(StringTable.A4mxlFpkj(45412), seq);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(45438);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(45450);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(45462);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(45470);
	else if(ret==107)
		str = StringTable.A4mxlFpkj(45492);
	else if(ret==108)
		str = StringTable.A4mxlFpkj(45526);
	else if(ret==109)
		str = StringTable.A4mxlFpkj(45552);
	else if(ret==110)
		str = StringTable.A4mxlFpkj(45604);
	else if(ret==112)
		str = StringTable.A4mxlFpkj(45640);
	else if(ret==201)
		str = StringTable.A4mxlFpkj(45668);
	else
		str = StringTable.A4mxlFpkj(45688);
	return str ;
}

        [MethodImpl(MethodImplOptions.NoInlining)]
public string SendScheMsgEx2(string sn, string mobile,  string content,  string sendTime,  string addi)
{
	string str;
	long seq = 0L ;
	// Covers both 111 and 112, combining the SendMsgEx2 and SendScheMsg2 lists.
	int ret = ShortMsg.SendScheSMSEx2(sn, mobile, content ,sendTime,addi,ref seq);
	if(ret==1)
		str = (string)ConcatObjects(StringTable.A4mxlFpkj(45700), seq);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(45726);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(45738);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(45750);
	else if(ret==100)
		str = StringTable.A4mxlFpkj(45758);
	else if(ret==107)
		str = StringTable.A4mxlFpkj(45780);
	else if(ret==108)
		str = StringTable.A4mxlFpkj(45814);
	else if(ret==109)
		str = StringTable.A4mxlFpkj(45840);
	else if(ret==110)
		str = StringTable.A4mxlFpkj(45892);
	else if(ret==111)
		str = StringTable.A4mxlFpkj(45928);
	else if(ret==112)
		str = StringTable.A4mxlFpkj(45952);
	else if(ret==201)
		str = StringTable.A4mxlFpkj(45980);
	else
		str = StringTable.A4mxlFpkj(45992);
	return str ;
}

        [MethodImpl(MethodImplOptions.NoInlining)]
public string ReceiveStatusReportEx1(string sn)
{
	string str;
	delegSMSReportEx callback = new delegSMSReportEx(OnStatusReportEx);
	// Unlike ReceiveStatusReport1, this makes a single call with no retry, so code 2 falls through
	// to the final entry 46072.
	int ret = ShortMsg.ReceiveStatusReportEx(sn, callback);
	if(ret==1)
		str = StringTable.A4mxlFpkj(46004);
	else if(ret==101)
		str = StringTable.A4mxlFpkj(46024);
	else if(ret==102)
		str = StringTable.A4mxlFpkj(46036);
	else if(ret==105)
		str = StringTable.A4mxlFpkj(46048);
	else if(ret==0)
		str = StringTable.A4mxlFpkj(46064);
	else
		str = StringTable.A4mxlFpkj(46072);
	return str ;
}

        [MethodImpl(MethodImplOptions.NoInlining)]
public ShortMsg()
{
	// LicenseManager.Validate throws LicenseException when no valid license is granted, so
	// construction stops before any field is assigned. The type checked is resolved from a numeric
	// token through GetTypeHandle.
	ValidateLicense(GetTypeFromHandle(GetTypeHandle(33554511)));
	smsHandler = new deleSQF(OnSmsReceived);
	reportHandler = new delegSMSReport(OnStatusReport);
	reportExHandler = new delegSMSReportEx(OnStatusReportEx);
	// Runs last, after all three handler fields are assigned.
	InitializeInstance(this);
}


[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatStrings(object first, object second, object third)
{
	// Casts each argument to string, so a non-string argument throws InvalidCastException; a null
	// string is joined as empty.
	return string.Concat((string)first, (string)second, (string)third);
}

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatObjects(object obj, object obj2)
{
	// Uses the object overload, which calls ToString on each argument and treats null as empty.
	// This is what lets StringBuilder and long values be joined.
	return string.Concat(obj, obj2);
}

[MethodImpl(MethodImplOptions.NoInlining)]
internal static RuntimeTypeHandle GetTypeHandle(int token)
{
	// Resolves the numeric token into a RuntimeTypeHandle through Reflection2.TypeHandleResolver.
	return Reflection2.TypeHandleResolver.ygCmeKMitQuOF(token);
}

[MethodImpl(MethodImplOptions.NoInlining)]
internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
{
	// Converts the resolved handle into a Type for ValidateLicense.
	return Type.GetTypeFromHandle(handle);
}

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void ValidateLicense(Type type)
{
	// LicenseManager checks the type against the license provider declared on it through
	// LicenseProviderAttribute.
	LicenseManager.Validate(type);
}
    }
}
