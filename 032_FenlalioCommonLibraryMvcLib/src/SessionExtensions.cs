using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcLib
{
    /// <summary>
    /// The login a web session belongs to.
    /// </summary>
    public static class SessionExtensions
    {
        private const string LOGIN_GUID_COOKIE_NAME = "LoginGUID";

        /// <summary>
        /// The login GUID of the user context kept in the session. When the session has none,
        /// the session id stands for it if useSessionIdWhenMissing, otherwise null. With
        /// writeCookie the GUID found is also written to the response in the LoginGUID cookie.
        /// </summary>
        public static string GetLoginGUID(this HttpSessionStateBase session, HttpResponseBase response, bool useSessionIdWhenMissing, bool writeCookie)
        {
            if (session == null)
            {
                throw new ArgumentNullException("session");
            }
            UserContext userContext = session[UserContext.USER_CONTEXT_SESSION_KEY] as UserContext;
            string loginGUID = userContext != null ? userContext.LoginGUID : null;
            if (String.IsNullOrEmpty(loginGUID) && useSessionIdWhenMissing)
            {
                loginGUID = session.SessionID;
            }
            if (writeCookie && response != null && !String.IsNullOrEmpty(loginGUID))
            {
                response.Cookies.Set(new HttpCookie(LOGIN_GUID_COOKIE_NAME, loginGUID) { HttpOnly = true });
            }
            return loginGUID;
        }
    }
}
