// Stand-in for Windows Identity Foundation's federation module and its event arguments
// (Microsoft.IdentityModel.Web, .Tokens, .Protocols.WSFederation): plain stand-ins holding what
// they are given; the module is an HTTP module that a web root's Web.config registers, and its
// identity provider is StandInIdentityProvider; only the members this project calls.
using System;
using System.Web;
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Protocols.WSFederation;
using Microsoft.IdentityModel.Tokens;

namespace Microsoft.IdentityModel.Tokens
{
    public class SessionSecurityToken
    {
        public SessionSecurityToken()
        {
        }

        /// <summary>
        /// The session of a signed-in principal, valid from now for the given time.
        /// </summary>
        public SessionSecurityToken(IClaimsPrincipal claimsPrincipal, TimeSpan lifetime)
        {
            ClaimsPrincipal = claimsPrincipal;
            ValidFrom = DateTime.UtcNow;
            ValidTo = ValidFrom + lifetime;
        }

        public IClaimsPrincipal ClaimsPrincipal { get; private set; }

        public DateTime ValidFrom { get; set; }

        public DateTime ValidTo { get; set; }
    }
}

namespace Microsoft.IdentityModel.Protocols.WSFederation
{
    public class SignInRequestMessage : WSFederationMessage
    {
        public string Realm { get; set; }
    }
}

namespace Microsoft.IdentityModel.Web
{
    public class SessionSecurityTokenReceivedEventArgs : EventArgs
    {
        public SessionSecurityToken SessionToken { get; set; }
    }

    public class AuthorizationFailedEventArgs : EventArgs
    {
        public bool RedirectToIdentityProvider { get; set; }
    }

    public class RedirectingToIdentityProviderEventArgs : EventArgs
    {
        public SignInRequestMessage SignInRequestMessage { get; set; }
    }

    /// <summary>
    /// Sends unauthenticated requests to the identity provider. Registered as an HTTP module, it
    /// turns a request refused for want of a signed-in user (401) into a sign-in; the stand-in's
    /// identity provider is StandInIdentityProvider, which signs in the user the web root's settings
    /// name, and the request is sent back to where it was going.
    /// </summary>
    public class WSFederationAuthenticationModule : IHttpModule
    {
        private static readonly TimeSpan SessionLifetime = TimeSpan.FromHours(10);

        public string Realm { get; set; }

        public string SignInQueryString { get; set; }

        public void Init(HttpApplication context)
        {
            context.PostAuthenticateRequest += OnPostAuthenticateRequest;
            context.EndRequest += OnEndRequest;
        }

        public void Dispose()
        {
        }

        protected virtual void OnPostAuthenticateRequest(object sender, EventArgs e)
        {
        }

        protected virtual void OnEndRequest(object sender, EventArgs e)
        {
            HttpContext context = HttpContext.Current;
            if (context.Response.StatusCode != 401)
            {
                return;
            }
            AuthorizationFailedEventArgs args = new AuthorizationFailedEventArgs { RedirectToIdentityProvider = true };
            OnAuthorizationFailed(args);
            if (args.RedirectToIdentityProvider)
            {
                if (string.IsNullOrEmpty(Realm))
                {
                    Uri url = context.Request.Url;
                    Realm = url.Scheme + "://" + url.Authority + context.Request.ApplicationPath.TrimEnd('/') + "/";
                }
                RedirectToIdentityProvider("passive", context.Request.Url.AbsoluteUri, false);
            }
        }

        protected virtual void OnAuthorizationFailed(AuthorizationFailedEventArgs e)
        {
        }

        protected virtual void OnRedirectingToIdentityProvider(RedirectingToIdentityProviderEventArgs e)
        {
        }

        /// <summary>
        /// Signs in through the stand-in identity provider, keeps the session in the session
        /// module's cookie and sends the browser back to the return address.
        /// </summary>
        public virtual void RedirectToIdentityProvider(string uniqueId, string returnUrl, bool persist)
        {
            OnRedirectingToIdentityProvider(new RedirectingToIdentityProviderEventArgs { SignInRequestMessage = new SignInRequestMessage { Realm = Realm } });

            HttpContext context = HttpContext.Current;
            IClaimsPrincipal principal = StandInIdentityProvider.SignIn();
            context.Response.ClearContent();
            FederatedAuthentication.SessionAuthenticationModule.WriteSessionTokenToCookie(new SessionSecurityToken(principal, SessionLifetime));
            context.Response.Redirect(returnUrl, false);
        }
    }
}
