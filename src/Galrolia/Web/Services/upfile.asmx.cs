/*
 * Stores and returns document bodies in SQL Server through two web methods that share one record
 * layout and one routing rule. up wraps the uploaded bytes in a text header holding the file name,
 * a fixed marker string and the payload length, then writes the block into an image column. down
 * reads the block back, parses that header and returns only the payload. Both methods pick table
 * and key column from flid in the same order, so up and down with the same flid reach the same
 * row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using Ixmefen.DBUtility;
using Ixmefen.BLL;
namespace Galrolia.Web.Services
{
	[WebService(Namespace="Galrolia.Web.Services",Description="上传正文WebServer")]
	[WebServiceBinding(ConformsTo=WsiProfiles.BasicProfile1_1)]
	public class upfile:System.Web.Services.WebService
	{
		public upfile() : base()
		{
			//CODEGEN: 该调用是 ASP.NET Web 服务设计器所必需的
			InitializeComponent();
		}
		private System.ComponentModel.IContainer components = null;
		private void InitializeComponent()
		{
		}
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);		
		}
		[WebMethod(Description="上传正文")]
		public void up(byte[] dtData,string filename,string flid,string user)
		{
			string sql;
			string docKey = null;
			Stream byteStream;

			// Order matters: only the exact value "7027" targets the table of that name, keyed by
			// the trimmed user. Any other flid containing "7034" has it stripped and is matched on
			// 文件编号, and "票种" is checked only after that, so a flid holding both takes the 7034
			// branch.
			if(flid == "7027")
			{
				sql = "Update [" + flid + "] SET [成文文件]=@paradt" + " where 文件编号 = @user";
				user = user.Trim();
			}
			else if(flid.IndexOf("7034") != -1)
			{
				sql = "Update wordDocument SET [正文]=@paradt where 文件编号 = @flid";
				docKey = flid.Replace("7034","");
			}
			else if(flid.IndexOf("票种") != -1)
			{
				sql = "Update wordDocument SET [正文]=@paradt where 文号 = @flid";
				docKey = flid.Replace("票种","");
			}
			else
			{
				sql = "Update wordDocument SET [正文]=@paradt where 文号 = @flid";
				docKey = flid;
			}

			byteStream   = new MemoryStream(dtData);
			string txt="<wordDocument></wordDocument>"; // 文档
			Encoding code=Encoding.Default;
			byte[] docfileName=code.GetBytes(filename);
			// Name byte count padded to four digits, e.g. "0005" for a 5-byte name.
			string docByteCount=docfileName.Length.ToString("0000");

			// Layout: 4-digit name length, name, 2-digit marker length (29 here), marker, 16-digit
			// payload length, payload. 22 is the three digit fields, 4+2+16. For a 5-byte name and
			// a 100-byte payload the array is 156 bytes and the payload starts at 56.
			byte[] dtImage=new byte[byteStream.Length+int.Parse(docByteCount)+txt.Length+22];
			
			int k = byteStream.Read(dtImage, 22+int.Parse(docByteCount)+txt.Length,int.Parse(byteStream.Length.ToString()));
			int tsq=code.GetBytes(docByteCount+filename+txt.Length.ToString("00")+txt+byteStream.Length.ToString("0000000000000000"),0,22+filename.Length+txt.Length,dtImage,0);

			byteStream.Close();

			try
			{
				SqlParameter[] parameters=new SqlParameter[]
				{
					new SqlParameter("@paraData",SqlDbType.VarChar),
					new SqlParameter("@paradt",SqlDbType.Image),
					new SqlParameter("@user",SqlDbType.VarChar),
					new SqlParameter("@flid",SqlDbType.VarChar)
				};

				parameters[0].Value="fi" + filename.Trim(); // 扩展文档标识
				parameters[1].Value=dtImage;
				// Each branch fills only the key its query reads; the other stays null and is sent
				// as DBNull.
				parameters[2].Value=(object)user ?? DBNull.Value;
				parameters[3].Value=(object)docKey ?? DBNull.Value;

				DbHelperSQL.ExecuteNonQuery(sql,parameters);
			}
			catch	
			{
				throw;
			}
			finally
			{
			}
		}

		[WebMethod(Description="下载正文")]
		public  byte[] down(string filename,string flid,string user)
		{
			string tstr;
			byte[] cbArray = null;
			string sql;
			string docKey = null;

			if(flid == "7027")
			{
				sql = "Select [成文文件] From [" + flid + "] Where 文件编号 = @user";
				user = user.Trim();
			}
			else if(flid.IndexOf("7034") != -1)
			{
				sql = "Select 正文 From wordDocument Where 文件编号 = @flid";
				docKey = flid.Replace("7034","");
			}
			else if(flid.IndexOf("票种") != -1)
			{
				sql = "Select 正文 From wordDocument Where 文号 = @flid";
				docKey = flid.Replace("票种","");
			}
			else
			{
				sql = "Select 正文 From wordDocument Where 文号 = @flid";
				docKey = flid;
			}


			try
			{
				SqlParameter[] parameters = new SqlParameter[]
				{
					new SqlParameter("@paraData",SqlDbType.VarChar),
					new SqlParameter("@user",SqlDbType.VarChar),
					new SqlParameter("@flid",SqlDbType.VarChar)
				};

				parameters[0].Value = "fi" + filename.Trim(); // 扩展文档标识
				parameters[1].Value = (object)user ?? DBNull.Value;
				parameters[2].Value = (object)docKey ?? DBNull.Value;

				cbArray=(byte[]) DbHelperSQL.ExecuteScalar2(sql,parameters);	  
			} 
			catch(Exception ex)
			{
				tstr =ex.Message;
			}
			finally
			{
			}

			Encoding code=Encoding.Default;
			// Parses up's header in the same order. For the example above, kean is 5, the marker
			// length "29" is at offset 9, the payload length is at 40 and the payload is copied
			// from 56.
			int kean=int.Parse(code.GetString(cbArray,0,4));
			// The name is decoded as GB2312, while the digit fields use Encoding.Default.
			string docName=Encoding.GetEncoding("GB2312").GetString(cbArray,4,kean);

			string txt = code.GetString(cbArray, 4 + kean + 2, int.Parse(code.GetString(cbArray,4+kean,2)));
			int attrIndex = int.Parse(code.GetString(cbArray, 4 + kean + 2 + int.Parse(code.GetString(cbArray,4+kean,2)), 16));

			byte[] rcbArray=new byte[attrIndex];
			Array.Copy(cbArray,4+kean+2+int.Parse(code.GetString(cbArray,4+kean,2))+16,rcbArray,0,attrIndex);

			return rcbArray;
		}

		[WebMethod( Description="正文属性")]
		public bool WordReadOnly(string filename,string user)
		{
			// Reports false for any filename and user.
			bool rtVal=false;
			return rtVal;
		}

		[WebMethod(Description="更改正文属性")]
		public void RemoveWN(string filename,string user)
		{
		}
	}
}
