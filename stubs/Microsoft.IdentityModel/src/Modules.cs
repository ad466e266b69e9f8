// Stand-in for Windows Identity Foundation's federation module and its event arguments
// (Microsoft.IdentityModel.Web, .Tokens, .Protocols.WSFederation): plain stand-ins holding what
// they are given, with no identity provider behind them; only the members this project calls.
using System;
using Microsoft.IdentityModel.Protocols.WSFederation;
using Microsoft.IdentityModel.Tokens;

namespace Microsoft.IdentityModel.Tokens
{
    public class SessionSecurityToken
    {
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
    }

    public class RedirectingToIdentityProviderEventArgs : EventArgs
    {
        public SignInRequestMessage SignInRequestMessage { get; set; }
    }

    /// <summary>
    /// Sends unauthenticated requests to the identity provider; the stand-in has none, so its steps
    /// only keep the settings they are given.
    /// </summary>
    public class WSFederationAuthenticationModule
    {
        public string Realm { get; set; }

        public string SignInQueryString { get; set; }

        protected virtual void OnPostAuthenticateRequest(object sender, EventArgs e)
        {
        }

        protected virtual void OnAuthorizationFailed(AuthorizationFailedEventArgs e)
        {
        }

        protected virtual void OnRedirectingToIdentityProvider(RedirectingToIdentityProviderEventArgs e)
        {
        }

        public virtual void RedirectToIdentityProvider(string uniqueId, string returnUrl, bool persist)
        {
            OnRedirectingToIdentityProvider(new RedirectingToIdentityProviderEventArgs { SignInRequestMessage = new SignInRequestMessage { Realm = Realm } });
        }
    }
}
