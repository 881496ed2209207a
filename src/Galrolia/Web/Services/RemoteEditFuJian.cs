/*
 * Stores an uploaded file in a SQL Server image column, prefixed with a text header carrying its
 * name and content type, and reads it back with that header removed. UploadAttachment builds the
 * header and data in one byte array and writes it with an UPDATE. DownloadContent reads the column
 * back and parses the same header layout to return only the file bytes. Both check the session
 * login first and choose the table, column and key from the type argument.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;  
using System.Text;  
using System.Web.Services;
using Ixmefen.DBUtility;


namespace Galrolia.Web.Services
{
	[WebService( Description="上传符件WebServer", Namespace="Galrolia.Web.Services")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	public class RemoteEditFuJian : System.Web.Services.WebService
	{      
         #region 自动引用的代码
      
        public RemoteEditFuJian() 
        { 
			InitializeComponent();
        } 
        private System.ComponentModel.IContainer components = null;//需要设计器支持 

      	//释放资源  
        protected override void Dispose( bool disposing )
        { 
                if(disposing && components != null) 
                { 
									components.Dispose(); 
                } 
                base.Dispose( disposing ); 
        } 
 

		#endregion 
	

		#region 附件表操作

		private void InitializeComponent()
		{

		}

		/// <summary>
		/// Splits a possibly dotted name on '.', strips existing brackets from each part and
		/// re-brackets it, so "dbo.Doc_content" becomes "[dbo].[Doc_content]" before it is joined
		/// into SQL text.
		/// </summary>
		private static string QuoteName(string name)
		{
			using (SqlCommandBuilder builder = new SqlCommandBuilder())
			{
				string[] parts = name.Split('.');
				for (int i = 0; i < parts.Length; i++)
				{
					string part = parts[i].Trim();
					if (part.StartsWith("[") && part.EndsWith("]"))
						part = builder.UnquoteIdentifier(part);
					parts[i] = builder.QuoteIdentifier(part);
				}
				return string.Join(".", parts);
			}
		}


		/// <summary>
		/// 上传附件
		/// </summary>
		[WebMethod(Description = "上传附件", EnableSession = true)]
		public void UploadAttachment(byte[] dtData,string type,string keyid,string filename,string DBTableName,string keyfield,string upfieldname,string ContentType)
		{
		  if (!Ixmefen.Common.GalroliaHelper.IsLogined())
			  throw new UnauthorizedAccessException();
		  string sql = "";

          Stream stream = new MemoryStream(dtData);

          // Size is the data length plus 22 fixed digit characters (4 for the name length, 2 for
          // the type length, 16 for the data length) plus the filename bytes and the content type
          // length.
          byte[] tempbyte = new byte[stream.Length + int.Parse(Encoding.Default.GetBytes(filename).Length.ToString("D4")) + ContentType.Length + 22];

          //将相关的数据写入数组
          string[] strTemp = new string[5];
          // Header layout is name length (4 digits), name, type length (2 digits), type, data
          // length (16 digits); e.g. "a.doc", "text/plain" and 100 bytes give
          // "0005a.doc10text/plain0000000000000100", 37 header bytes then data at offset 37, 137
          // in all.
          strTemp[0] = Encoding.Default.GetBytes(filename).Length.ToString("D4");
          strTemp[1] = filename;
          strTemp[2] = ContentType.Length.ToString("D2"); 
          strTemp[3] = ContentType;
          strTemp[4] = stream.Length.ToString("D16"); 

          Encoding.Default.GetBytes(string.Concat(strTemp), 0, (22 + filename.Length + ContentType.Length), tempbyte, 0);

          // Appends the raw file bytes straight after the header, at the same offset
          // DownloadContent computes when it strips the header.
          stream.Read(tempbyte, 22 + int.Parse(Encoding.Default.GetBytes(filename).Length.ToString("D4")) + ContentType.Length, int.Parse(stream.Length.ToString()));

          stream.Close();

		  // "收文" and "发文" update FileContent in the table named with "_content" replaced by
		  // "_Attach", keyed on seq. "正文" uses the caller's table, column and key field. Any other
		  // type leaves sql empty.
		  switch(type)
		  {
			  case "收文":
				  sql = "Update " + QuoteName(DBTableName.Replace("_content","_Attach")) + " Set FileContent=@FileContent Where seq=@SEQ";
				  break;

			  case "发文":
				  sql = "Update " + QuoteName(DBTableName.Replace("_content","_Attach")) + " Set FileContent=@FileContent Where seq=@SEQ";
				  break;

			  case "正文":
				  sql = "Update " + QuoteName(DBTableName) + " Set " + QuoteName(upfieldname) + "=@FileContent Where " + QuoteName(keyfield) + "=@SEQ"; 
				  break;
		  }

          #region 写入数据库
          try
		  {
            SqlParameter[] storedProcArr = { new SqlParameter("@SEQ" ,SqlDbType.Int,4) ,     //序列值
                                           new SqlParameter("@FileContent", SqlDbType.Image) }; //文件数据也可为字节数组

			if(type=="收文" || type=="发文")
			  storedProcArr[0].Value=keyid;
			else   
			   storedProcArr[0].Value=keyid; 
             
					storedProcArr[1].Value=tempbyte;

			  // A false result from DbHelperSQL.ExecuteNonQuery is raised as an ArgumentException
			  // naming keyid.
			  if (!DbHelperSQL.ExecuteNonQuery(sql,storedProcArr))
				  throw new ArgumentException("keyid");
		  
		  }

		  catch
		  {
			  throw;
		  }


          #endregion

		} 


		/// <summary>
		/// 下载正文
		/// </summary>
		[WebMethod(Description = "下载正文", EnableSession = true)]
		public byte[] DownloadContent(string type,string keyid,string user,string DBTableName,string keyfield,string upfieldname)
		{
		  if (!Ixmefen.Common.GalroliaHelper.IsLogined())
			  return null;
		  byte[] bt = null;

		  string sql = "";

		  switch(type)
		  {
			  case "收文":
  				  sql = "select top 10000  FileContent FROM "+QuoteName(DBTableName.Replace("_content","_Attach"))+" where seq=@seq";
				  break;            

			  case "发文":
  				  sql = "select top 10000  FileContent FROM "+QuoteName(DBTableName.Replace("_content","_Attach"))+" where seq=@seq";
				  break;            

			  case "正文":
				  sql = "select "+QuoteName(upfieldname)+" FROM "+QuoteName(DBTableName)+" where "+QuoteName(keyfield)+"=@seq";
				  break;            
		  }

		  try
		  {
            SqlParameter[] storedProcArr = { new SqlParameter("@SEQ" ,SqlDbType.Int,4)}; //序列值
			if(type=="收文" || type=="发文")
			  storedProcArr[0].Value=keyid;
			else   
			   storedProcArr[0].Value=keyid; 
             
			  bt=(byte[])DbHelperSQL.ExecuteScalar2(sql,storedProcArr );
		  }

		  catch
		  {
		  }

			// Reads the header written by UploadAttachment: the 4-digit filename byte count, then
			// the 2-digit content type length after the name, then the 16-digit data length. With
			// the 37-byte example these give 5, 10 and 100.
			int TotalLength=int.Parse(Encoding.Default.GetString(bt,0,4));

			int Tlen=int.Parse(Encoding.Default.GetString(bt,4+TotalLength,2)); 

			int slen=int.Parse(Encoding.Default.GetString(bt,4+TotalLength+2+Tlen,16));  

			byte[] sbt=new byte[slen];

			  // Data starts at 4+5+2+10+16 = 37 in that example. Only slen bytes are copied, so
			  // the name and type are not returned.
			  Array.Copy(bt,4+TotalLength+2+Tlen+16,sbt,0,slen);

			return sbt;
		} 


		/// <summary>
		/// 属性
		/// </summary>
		[WebMethod(Description = "属性")]
		public bool WordReadOnly(string filename,string user)
		{
			// The arguments are not read, so this always returns false.
			bool bt=false;

			return bt;
		} 


		/// <summary>
		/// 更改属性
		/// </summary>
		[WebMethod(Description = "更改属性")]
		public void RemoveWN(string filename,string user)
		{
		}
		#endregion 
	}
}
