using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Plain HTTP calls between the platform's applications, keeping their cookies. Redirects are
    /// not followed, so callers can tell a lost session (a redirect to sign in) from an answer.
    /// </summary>
    public static class HttpRequestHelper
    {
        /// <summary>
        /// The given cookie jar, or a new one filled by a first call to the url.
        /// </summary>
        public static CookieContainer GetCookieJar(CookieContainer cookies, string url)
        {
            return cookies ?? GetCookieJar(url);
        }

        /// <summary>
        /// A new cookie jar with the cookies that the url sets.
        /// </summary>
        public static CookieContainer GetCookieJar(string url)
        {
            CookieContainer cookies = new CookieContainer();
            string response;
            SendHttpRequest("GET", url, out response, cookies, null, null, null);
            return cookies;
        }

        /// <summary>
        /// The WIF session cookies (FedAuth, FedAuth1, ...) among the pieces of a Set-Cookie header
        /// split at ';' and ','; attributes and other cookies are skipped.
        /// </summary>
        public static CookieCollection GetFedAuthCookies(string[] setCookieParts)
        {
            CookieCollection cookies = new CookieCollection();
            foreach (string part in setCookieParts)
            {
                string piece = part.Trim();
                int equals = piece.IndexOf('=');
                if (equals > 0 && piece.StartsWith("FedAuth", StringComparison.OrdinalIgnoreCase))
                {
                    cookies.Add(new Cookie(piece.Substring(0, equals), piece.Substring(equals + 1)));
                }
            }
            return cookies;
        }

        public static bool IsRedirect(HttpStatusCode statusCode)
        {
            int code = (int)statusCode;
            return code >= 300 && code < 400;
        }

        public static string SendHttpRequest(string method, string url, CookieContainer cookies, byte[] body, X509Certificate2 certificate, HttpWebRequest request)
        {
            string response;
            SendHttpRequest(method, url, out response, cookies, body, certificate, request);
            return response;
        }

        /// <summary>
        /// Sends the request (the given one, or a new one to url) and reads the answer, whatever its
        /// status.
        /// </summary>
        public static HttpStatusCode SendHttpRequest(string method, string url, out string response, CookieContainer cookies, byte[] body, X509Certificate2 certificate, HttpWebRequest request)
        {
            request = request ?? (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.AllowAutoRedirect = false;
            request.CookieContainer = cookies;
            if (certificate != null)
            {
                request.ClientCertificates.Add(certificate);
            }
            if (body != null)
            {
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }

            HttpWebResponse webResponse;
            try
            {
                webResponse = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                webResponse = ex.Response as HttpWebResponse;
                if (webResponse == null)
                {
                    throw;
                }
            }
            using (webResponse)
            using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
            {
                response = reader.ReadToEnd();
                return webResponse.StatusCode;
            }
        }
    }
}
