using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace Ixmefen.Tests
{
    /// <summary>
    /// Calls the running back end (scripts/test.sh starts it on http://127.0.0.1:8080/) as its front end does:
    /// JSON POST to /Services/&lt;Class&gt;.asmx/&lt;Method&gt;, GET of pages, one cookie container for the session.
    /// </summary>
    public class WebSession
    {
        public const string BaseUrl = "http://127.0.0.1:8080/";
        public readonly CookieContainer Cookies = new CookieContainer();
        static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        /// <summary>POST the arguments as JSON to /Services/{service}.asmx/{method}; returns the answer's "d".</summary>
        public object Call(string service, string method, object args = null)
        {
            string answer = Send("POST", "Services/" + service + ".asmx/" + method, Json.Serialize(args ?? new object()));
            return ((Dictionary<string, object>)Json.DeserializeObject(answer))["d"];
        }

        /// <summary>GET a page (path relative to the site root); returns its text.</summary>
        public string Get(string path) => Send("GET", path, null);

        string Send(string verb, string path, string json)
        {
            var request = (HttpWebRequest)WebRequest.Create(BaseUrl + path);
            request.Method = verb;
            request.CookieContainer = Cookies;
            if (json != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(json);
                request.ContentType = "application/json; charset=utf-8";
                using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
            }
            try
            {
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return reader.ReadToEnd();
            }
            catch (WebException e) when (e.Response != null)
            {
                using (var reader = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                    throw new WebException(verb + " " + path + ": " + e.Message + "\n" + reader.ReadToEnd(), e);
            }
        }
    }
}
