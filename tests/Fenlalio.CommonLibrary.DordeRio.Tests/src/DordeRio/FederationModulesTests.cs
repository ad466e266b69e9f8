// The sign-in modules of 039 as the web pipeline calls them on one request: the session module
// receives the session token, then the federation module handles a failed authorization or the
// redirection to the identity provider. The request is an HttpContext made here.
using System;
using System.Configuration;
using System.IO;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DordeRio;
using Fenlalio.CommonLibrary.Helpers;
using Microsoft.IdentityModel.Protocols.WSFederation;
using Microsoft.IdentityModel.Tokens;
using Microsoft.IdentityModel.Web;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.DordeRio.Tests
{
    [TestFixture]
    public class FederationModulesTests
    {
        private string machineAddress;

        // Under Mono, settings read once a request context exists go through System.Web's configuration,
        // which has no site here: the settings are read before the first request.
        [TestFixtureSetUp]
        public void ReadSettings()
        {
            machineAddress = ConfigurationManager.AppSettings["MachineIP"];
            GC.KeepAlive(CommonSettings.IpAddress);
            GC.KeepAlive(LogHelper.Instance);
        }

        [TearDown]
        public void EndRequest()
        {
            HttpContext.Current = null;
        }

        // A session token that has expired makes the failed request ask the identity provider with
        // TimeoutCookie=true; a token still valid does not.
        [TestCase(-5, "TimeoutCookie=true")]
        [TestCase(5, "")]
        public void ExpiredSessionIsToldToTheIdentityProvider(int minutesLeft, string signInQuery)
        {
            StartRequest("http://portal.example.org/app/Home");
            var token = new SessionSecurityToken { ValidFrom = DateTime.UtcNow.AddHours(-1), ValidTo = DateTime.UtcNow.AddMinutes(minutesLeft) };
            new SessionModule().Receive(token);

            var federation = new FederationModule { SignInQueryString = "stale" };
            federation.AuthorizationFailed();

            Assert.AreEqual(signInQuery, federation.SignInQueryString);
        }

        // A request that reached the site by the machine's address returns there after sign-in.
        [TestCase(true, "http://{ip}/app/")]
        [TestCase(false, "http://portal.example.org/app/")]
        public void RealmFollowsARequestMadeByTheMachineAddress(bool byAddress, string expectedRealm)
        {
            StartRequest("http://" + (byAddress ? machineAddress : "portal.example.org") + "/app/Home");
            var message = new SignInRequestMessage { Realm = "http://portal.example.org/app/" };

            new FederationModule().Redirecting(new RedirectingToIdentityProviderEventArgs { SignInRequestMessage = message });

            Assert.AreEqual(expectedRealm.Replace("{ip}", machineAddress), message.Realm);
        }

        private static void StartRequest(string url)
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", url, ""), new HttpResponse(TextWriter.Null));
        }

        private class SessionModule : FenlalioSessionAuthenticationModule
        {
            public void Receive(SessionSecurityToken token)
            {
                OnSessionSecurityTokenReceived(new SessionSecurityTokenReceivedEventArgs { SessionToken = token });
            }
        }

        private class FederationModule : FenlalioWSFederationAuthenticationModule
        {
            public void AuthorizationFailed() { OnAuthorizationFailed(new AuthorizationFailedEventArgs()); }

            public void Redirecting(RedirectingToIdentityProviderEventArgs e) { OnRedirectingToIdentityProvider(e); }
        }
    }
}
