using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.SessionState;
using Galrolia.Model;

namespace Ixmefen.Common
{
    /// <summary>
    /// 验证码：请求时生成随机验证码存入会话，并绘出验证码图片（页面以 &lt;img src="/VerifyImage.ashx"&gt; 显示）；
    /// CheckVerifyCode 校验用户输入的验证码
    /// </summary>
    public class VerifyImage : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// 会话中保存验证码的键
        /// </summary>
        public const string SessionKey = "vonlesx_business_verifycode";

        const string Chars = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        static readonly Random random = new Random();

        /// <summary>
        /// 检查验证码（不区分大小写）
        /// </summary>
        public static bool CheckVerifyCode(string code)
        {
            HttpContext context = HttpContext.Current;
            if (context == null || context.Session == null || Utils.StrIsNullOrEmpty(code))
                return false;
            string saved = context.Session[SessionKey] as string;
            return !Utils.StrIsNullOrEmpty(saved) && string.Equals(saved, code.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 生成新的验证码存入会话，输出验证码图片
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            char[] code = new char[4];
            lock (random)
            {
                for (int i = 0; i < code.Length; i++)
                    code[i] = Chars[random.Next(Chars.Length)];
            }
            context.Session[SessionKey] = new string(code);

            VerifyImageInfo info = GenerateImage(new string(code), 80, 30);
            context.Response.ContentType = info.ContentType;
            context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            info.Image.Save(context.Response.OutputStream, info.ImageFormat);
            info.Image.Dispose();
        }

        public bool IsReusable
        {
            get { return true; }
        }

        /// <summary>
        /// 绘出验证码图片：浅色底、干扰线与噪点，字符逐个略作旋转
        /// </summary>
        static VerifyImageInfo GenerateImage(string code, int width, int height)
        {
            VerifyImageInfo info = new VerifyImageInfo();
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, height * 0.55f, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(Color.FromArgb(245, 245, 240));
                lock (random)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        using (Pen pen = new Pen(Color.FromArgb(random.Next(120, 220), random.Next(120, 220), random.Next(120, 220))))
                            g.DrawLine(pen, random.Next(width), random.Next(height), random.Next(width), random.Next(height));
                    }
                    float step = (float)width / code.Length;
                    for (int i = 0; i < code.Length; i++)
                    {
                        using (Brush brush = new SolidBrush(Color.FromArgb(random.Next(20, 110), random.Next(20, 110), random.Next(20, 110))))
                        {
                            GraphicsState state = g.Save();
                            g.TranslateTransform(step * i + step / 2, height / 2f);
                            g.RotateTransform(random.Next(-20, 21));
                            g.DrawString(code[i].ToString(), font, brush, -step / 3, -height / 3f);
                            g.Restore(state);
                        }
                    }
                    for (int i = 0; i < width * height / 20; i++)
                        bitmap.SetPixel(random.Next(width), random.Next(height), Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                }
            }
            info.Image = bitmap;
            return info;
        }
    }
}
