// Stand-in for the maker's sign-in service (the security token service the federation module sends
// users to): it has no users of its own and signs in the one user and company that the web root's
// settings name (StandInSignIn.UserCode, .UserName, .CompanyCode, .CompanyName), with the claims
// the applications' UserContext reads.
using System;
using System.Configuration;
using Microsoft.IdentityModel.Claims;

namespace Microsoft.IdentityModel.Web
{
    public static class StandInIdentityProvider
    {
        private const string ClaimPrefix = "http://www.alnedex.com/AlneDex.STS.Claim/";

        private const string AuthenticationMethodClaimType = "http://schemas.microsoft.com/ws/2008/06/identity/claims/authenticationmethod";

        private const string PasswordAuthenticationMethod = "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/password";

        /// <summary>
        /// The principal of a new sign-in of the configured user; each sign-in has its own login id.
        /// </summary>
        public static IClaimsPrincipal SignIn()
        {
            string userCode = Setting("StandInSignIn.UserCode");
            string userName = Setting("StandInSignIn.UserName");
            string companyCode = Setting("StandInSignIn.CompanyCode");
            string companyName = Setting("StandInSignIn.CompanyName");

            Claim[] claims =
            {
                new Claim(ClaimsIdentity.DefaultNameClaimType, userName),
                new Claim(AuthenticationMethodClaimType, PasswordAuthenticationMethod),
                new Claim(ClaimPrefix + "LoggedInUserCode", userCode),
                new Claim(ClaimPrefix + "LoggedInUserAccessCode", userCode),
                new Claim(ClaimPrefix + "LoggedInUserAccessId", userCode),
                new Claim(ClaimPrefix + "AdministratorMode", "None"),
                new Claim(ClaimPrefix + "MustChangePassword", "False"),
                new Claim(ClaimPrefix + "DisablePlatformNotifications", "False"),
                new Claim(ClaimPrefix + "LoggedInCompanyCode", companyCode),
                new Claim(ClaimPrefix + "LoggedInCompanyName", companyName),
                new Claim(ClaimPrefix + "LoginGUID", Guid.NewGuid().ToString())
            };
            return new ClaimsPrincipal(new ClaimsIdentity(claims, PasswordAuthenticationMethod));
        }

        private static string Setting(string name)
        {
            string value = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrEmpty(value))
            {
                throw new ConfigurationErrorsException("The stand-in sign-in needs the setting " + name + ".");
            }
            return value;
        }
    }
}
