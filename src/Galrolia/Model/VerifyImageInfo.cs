/*
 * Holds a generated verification image together with the MIME type and GDI+ format used to send
 * it. The constructor defaults both to JPEG, so a caller that changes one should change the other
 * to keep them matching.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Galrolia.Model
{
	public class VerifyImageInfo
	{
		public VerifyImageInfo()
		{
			ContentType  = "image/jpeg";
			ImageFormat  = ImageFormat.Jpeg;
		}

		/// <summary>
		/// Stays null until a caller assigns the bitmap.
		/// </summary>
		Bitmap _image = null;
		string _contentType;
		ImageFormat _imageFormat;

		/// <summary>
		/// 验证码
		/// </summary>
		public Bitmap Image
		{
			get { return _image; }
			set { _image = value;}
		}

		/// <summary>
		/// 验证码图片格式
		/// </summary>
		public string ContentType
		{
			get { return _contentType; }
			set { _contentType = value;}
		}

		/// <summary>
		/// 验证码图片格式
		/// </summary>
		public ImageFormat ImageFormat
		{
			get { return _imageFormat; }
			set { _imageFormat = value;}
		}
	}
}
