using System;
using System.Net;
using System.Net.Mail;
using Ixmefen.Config;

namespace Ixmefen.Common
{
    /// <summary>
    /// 发送邮件：SMTP服务器、端口、帐号和发件地址取自邮箱配置（EmailConfigs）
    /// </summary>
    public class Email
    {
        /// <summary>
        /// 最近一次发送失败的原因
        /// </summary>
        public static string ErrorMsg = "";

        /// <summary>
        /// 发送邮件，成功返回true；失败返回false，原因见ErrorMsg
        /// </summary>
        public static bool SendEmail(string to, string subject, string body)
        {
            ErrorMsg = "";
            try
            {
                EmailConfigInfo config = EmailConfigs.GetConfig();
                using (MailMessage message = new MailMessage(config.Sysemail, to, subject, body))
                {
                    SmtpClient client = new SmtpClient(config.Smtp, config.Port);
                    client.Credentials = new NetworkCredential(config.Username, config.Password);
                    client.Send(message);
                }
                return true;
            }
            catch (Exception e)
            {
                ErrorMsg = e.Message;
                return false;
            }
        }
    }
}
