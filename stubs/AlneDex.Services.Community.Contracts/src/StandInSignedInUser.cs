// Stand-in for what the Community users and administration services know of the user the stand-in
// sign-in signs in (Microsoft.IdentityModel's StandInIdentityProvider, settings StandInSignIn.*):
// that user's context at session start, made from the web root's settings (the company it signs in
// to, the master language, culture and time zone, the default skin), and the translator scope whose
// saved criteria match (StandInScopeCriterias). Any
// other user is unknown here, so the call fails as when the service is down.
using System.Configuration;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts
{
    internal static class StandInSignedInUser
    {
        internal static LoadCommunityUserContextResponseMessage LoadCommunityUserContext(LoadCommunityUserContextRequestMessage request)
        {
            var settings = ConfigurationManager.AppSettings;
            string userCode = settings["StandInSignIn.UserCode"];
            if (string.IsNullOrEmpty(userCode) || request.UserCode != userCode)
            {
                throw CommunityServiceUnavailable.Error("users", "LoadCommunityUserContext");
            }

            var memberships = new CustomListDataContract<StringKeyValuePairDataContract>();
            memberships.Add(new StringKeyValuePairDataContract { Key = settings["StandInSignIn.CompanyCode"], Value = settings["StandInSignIn.CompanyName"] });

            return new LoadCommunityUserContextResponseMessage
            {
                DisplayName = settings["StandInSignIn.UserName"],
                ActiveMemberships = memberships,
                SkinCode = string.IsNullOrEmpty(request.LoginSkinCode) ? settings["DefaultSiteConfigurationName"] : request.LoginSkinCode,
                LanguageCode = settings["MasterLanguageCode"],
                CultureCode = settings["MasterCultureCode"],
                TimeZoneCode = settings["MasterTimeZoneCode"]
            };
        }

        internal static GetCurrentScopeResponseMessage GetCurrentScope(GetCurrentScopeRequestMessage request)
        {
            return StandInScopeCriterias.GetCurrent(request);
        }
    }
}
