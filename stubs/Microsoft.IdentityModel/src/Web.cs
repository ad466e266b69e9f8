// Stand-in for Windows Identity Foundation's web modules and session token handling
// (Microsoft.IdentityModel.Web, .Web.Configuration, .Configuration, .Tokens): plain stand-ins
// holding what they are given; only the members this project calls. The session module is an HTTP
// module that a web root's Web.config registers.
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using Microsoft.IdentityModel.Configuration;
using Microsoft.IdentityModel.Tokens;
using Microsoft.IdentityModel.Web.Configuration;

namespace Microsoft.IdentityModel.Web
{
    /// <summary>
    /// Entry point to the federation settings of the web application.
    /// </summary>
    public static class FederatedAuthentication
    {
        /// <summary>
        /// Raised when the service configuration of the application is created.
        /// </summary>
        public static event EventHandler<ServiceConfigurationCreatedEventArgs> ServiceConfigurationCreated;

        /// <summary>
        /// The session module registered with the current application, or a plain one when none
        /// is registered.
        /// </summary>
        public static SessionAuthenticationModule SessionAuthenticationModule
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context != null && context.ApplicationInstance != null)
                {
                    HttpModuleCollection modules = context.ApplicationInstance.Modules;
                    foreach (string key in modules.AllKeys)
                    {
                        SessionAuthenticationModule module = modules[key] as SessionAuthenticationModule;
                        if (module != null)
                        {
                            return module;
                        }
                    }
                }
                return new SessionAuthenticationModule();
            }
        }
    }

    /// <summary>
    /// Keeps the signed-in session in a cookie. Registered as an HTTP module, it reads the cookie
    /// on each request and makes the session's claims principal the request's user. The stand-in
    /// keeps the session tokens in this process, the cookie naming one of them.
    /// </summary>
    public class SessionAuthenticationModule : IHttpModule
    {
        private const string SessionCookieName = "FedAuth";

        private static readonly ConcurrentDictionary<string, SessionSecurityToken> _sessionTokens = new ConcurrentDictionary<string, SessionSecurityToken>();

        public void Init(HttpApplication context)
        {
            context.AuthenticateRequest += OnAuthenticateRequest;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// A request bringing the cookie of a session token still valid is signed in as its principal.
        /// </summary>
        protected virtual void OnAuthenticateRequest(object sender, EventArgs e)
        {
            HttpContext context = HttpContext.Current;
            HttpCookie cookie = context.Request.Cookies[SessionCookieName];
            SessionSecurityToken token;
            if (cookie == null || string.IsNullOrEmpty(cookie.Value) || !_sessionTokens.TryGetValue(cookie.Value, out token))
            {
                return;
            }
            OnSessionSecurityTokenReceived(new SessionSecurityTokenReceivedEventArgs { SessionToken = token });
            if (token.ValidTo >= DateTime.UtcNow)
            {
                context.User = token.ClaimsPrincipal;
                Thread.CurrentPrincipal = token.ClaimsPrincipal;
            }
        }

        /// <summary>
        /// Signs the current request in as the token's principal and sends the cookie naming the token.
        /// </summary>
        public void WriteSessionTokenToCookie(SessionSecurityToken sessionToken)
        {
            string key = Guid.NewGuid().ToString("N");
            _sessionTokens[key] = sessionToken;
            HttpContext context = HttpContext.Current;
            context.Response.Cookies.Set(new HttpCookie(SessionCookieName, key) { HttpOnly = true });
            context.User = sessionToken.ClaimsPrincipal;
            Thread.CurrentPrincipal = sessionToken.ClaimsPrincipal;
        }

        /// <summary>
        /// Expires the session cookie in the current response, so the browser drops it.
        /// </summary>
        public void DeleteSessionTokenCookie()
        {
            HttpContext context = HttpContext.Current;
            if (context == null)
            {
                return;
            }
            HttpCookie current = context.Request.Cookies[SessionCookieName];
            SessionSecurityToken removed;
            if (current != null && !string.IsNullOrEmpty(current.Value))
            {
                _sessionTokens.TryRemove(current.Value, out removed);
            }
            HttpCookie cookie = new HttpCookie(SessionCookieName, String.Empty)
            {
                Expires = DateTime.UtcNow.AddDays(-1),
                HttpOnly = true
            };
            context.Response.Cookies.Set(cookie);
        }

        /// <summary>
        /// Called when a request brings its session token; the stand-in only hands the token on.
        /// </summary>
        protected virtual void OnSessionSecurityTokenReceived(SessionSecurityTokenReceivedEventArgs args)
        {
        }
    }

    /// <summary>
    /// Step that encodes a session cookie.
    /// </summary>
    public abstract class CookieTransform
    {
    }

    /// <summary>
    /// Compresses the session cookie.
    /// </summary>
    public class DeflateCookieTransform : CookieTransform
    {
    }

    /// <summary>
    /// Encrypts the session cookie with the certificate's key.
    /// </summary>
    public class RsaEncryptionCookieTransform : CookieTransform
    {
        public RsaEncryptionCookieTransform(X509Certificate2 certificate)
        {
            Certificate = certificate;
        }

        public X509Certificate2 Certificate { get; private set; }
    }

    /// <summary>
    /// Signs the session cookie with the certificate's key.
    /// </summary>
    public class RsaSignatureCookieTransform : CookieTransform
    {
        public RsaSignatureCookieTransform(X509Certificate2 certificate)
        {
            Certificate = certificate;
        }

        public X509Certificate2 Certificate { get; private set; }
    }

    /// <summary>
    /// A failure of a federation module; setting Cancel stops it from being raised.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }

        public bool Cancel { get; set; }
    }
}

namespace Microsoft.IdentityModel.Web.Configuration
{
    /// <summary>
    /// Carries the service configuration that was just created, so it can still be changed.
    /// </summary>
    public class ServiceConfigurationCreatedEventArgs : EventArgs
    {
        public ServiceConfigurationCreatedEventArgs(ServiceConfiguration serviceConfiguration)
        {
            ServiceConfiguration = serviceConfiguration;
        }

        public ServiceConfiguration ServiceConfiguration { get; private set; }
    }
}

namespace Microsoft.IdentityModel.Configuration
{
    /// <summary>
    /// Settings of the relying party: its certificate and the handlers of its tokens.
    /// </summary>
    public class ServiceConfiguration
    {
        private readonly SecurityTokenHandlerCollection _securityTokenHandlers = new SecurityTokenHandlerCollection();

        public X509Certificate2 ServiceCertificate { get; set; }

        public SecurityTokenHandlerCollection SecurityTokenHandlers
        {
            get { return _securityTokenHandlers; }
        }
    }
}

namespace Microsoft.IdentityModel.Tokens
{
    /// <summary>
    /// Reads and writes one kind of security token.
    /// </summary>
    public abstract class SecurityTokenHandler
    {
    }

    /// <summary>
    /// The token handlers of a service, at most one of each type.
    /// </summary>
    public class SecurityTokenHandlerCollection : Collection<SecurityTokenHandler>
    {
        /// <summary>
        /// Replaces the handler of the same type, or adds the handler when there is none.
        /// </summary>
        public void AddOrReplace(SecurityTokenHandler handler)
        {
            if (handler == null)
            {
                throw new ArgumentNullException("handler");
            }
            SecurityTokenHandler existing = this.FirstOrDefault(item => item.GetType() == handler.GetType());
            if (existing != null)
            {
                Remove(existing);
            }
            Add(handler);
        }
    }

    /// <summary>
    /// Handles the session token kept in the session cookie, encoded by its transforms in order.
    /// </summary>
    public class SessionSecurityTokenHandler : SecurityTokenHandler
    {
        public SessionSecurityTokenHandler(ReadOnlyCollection<Microsoft.IdentityModel.Web.CookieTransform> transforms)
        {
            if (transforms == null)
            {
                throw new ArgumentNullException("transforms");
            }
            Transforms = transforms;
        }

        public ReadOnlyCollection<Microsoft.IdentityModel.Web.CookieTransform> Transforms { get; private set; }
    }
}
