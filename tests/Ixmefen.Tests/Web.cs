using System;
using System.IO;
using System.Net;
using System.Text;

namespace Ixmefen.Tests
{
    /// <summary>
    /// Calls the running stack (scripts/test.sh starts it on http://127.0.0.1:8080/) the way the front end does:
    /// JSON POSTs to the .asmx services, GETs of the pages, one cookie container a client for the session.
    /// </summary>
    public class Web
    {
        public static readonly string BaseUrl = Environment.GetEnvironmentVariable("IXMEFEN_URL") ?? "http://127.0.0.1:8080";
        readonly CookieContainer cookies = new CookieContainer();

        /// <summary>A client logged in through LoginSystem.asmx/Login (admin / admin of db/data.sql unless told); a refused login throws.</summary>
        public static Web LoggedIn(string userName = "admin", string password = "admin")
        {
            Web web = new Web();
            string answer = web.Post("/Services/LoginSystem.asmx/Login",
                "{\"UserName\":\"" + userName + "\",\"PassWord\":\"" + password + "\",\"RemeberMe\":false}");
            if (!answer.Contains("\"IsOK\":true")) throw new InvalidOperationException("login failed: " + answer);
            return web;
        }

        /// <summary>POSTs a JSON body to a web method; answers the body (the "{"d": …}" JSON, or the error JSON).</summary>
        public string Post(string path, string json = "{}")
        {
            return Send(path, "POST", "application/json; charset=utf-8", json == null ? null : Encoding.UTF8.GetBytes(json));
        }

        /// <summary>POSTs files as a form does (multipart/form-data, each file holding "abc"); answers the body.</summary>
        public string PostFiles(string path, params string[] fileNames)
        {
            string boundary = Guid.NewGuid().ToString("N"), body = "";
            foreach (string name in fileNames)
                body += "--" + boundary + "\r\nContent-Disposition: form-data; name=\"file\"; filename=\"" + name + "\"\r\nContent-Type: text/plain\r\n\r\nabc\r\n";
            return Send(path, "POST", "multipart/form-data; boundary=" + boundary, Encoding.UTF8.GetBytes(body + "--" + boundary + "--\r\n"));
        }

        /// <summary>GETs a page; answers its body, whatever the status.</summary>
        public string Get(string path) => Send(path, "GET", null, null);

        /// <summary>The HTTP status of the last call.</summary>
        public int Status { get; private set; }

        string Send(string path, string method, string contentType, byte[] body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(BaseUrl + path);
            request.Method = method;
            request.CookieContainer = cookies;
            request.Timeout = 120000;
            if (body != null)
            {
                request.ContentType = contentType;
                using (Stream s = request.GetRequestStream()) s.Write(body, 0, body.Length);
            }
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                Status = (int)response.StatusCode;
                return reader.ReadToEnd();
            }
        }
    }
}
