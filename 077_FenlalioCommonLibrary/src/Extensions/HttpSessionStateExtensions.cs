using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Configuration;

namespace Fenlalio.CommonLibrary.Extensions
{
    /// <summary>
    /// Ending of web sessions.
    /// </summary>
    public static class HttpSessionStateExtensions
    {
        /// <summary>
        /// Abandons the session and expires its cookie in the response, so the next request
        /// starts a new session.
        /// </summary>
        public static void AbandonAndClearCookie(this HttpSessionState session, HttpResponse response)
        {
            session.Clear();
            session.Abandon();
            string cookieName = "ASP.NET_SessionId";
            SessionStateSection section = System.Configuration.ConfigurationManager.GetSection("system.web/sessionState") as SessionStateSection;
            if (section != null && !String.IsNullOrEmpty(section.CookieName))
            {
                cookieName = section.CookieName;
            }
            response.Cookies.Set(new HttpCookie(cookieName, String.Empty) { Expires = DateTime.UtcNow.AddDays(-1) });
        }
    }
}
