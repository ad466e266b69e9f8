// Stand-in for what the Community users and administration services know of the user the stand-in
// sign-in signs in (Microsoft.IdentityModel's StandInIdentityProvider, settings StandInSignIn.*):
// that user's context at session start, made from the web root's settings (the company it signs in
// to, the master language, culture and time zone, the default skin), and the translator scope whose
// saved criteria match (StandInScopeCriterias), and the names of that user and company by their codes. Any
// other user is unknown here, so the call fails as when the service is down (a name lookup leaves it out).
using System.Configuration;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Companies;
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

        /// <summary>The signed-in user's display name for its code; any other code is left out.</summary>
        internal static GetUserNamesByCodesResponseMessage GetUserNamesByCodes(GetUserNamesByCodesRequestMessage request)
        {
            var settings = ConfigurationManager.AppSettings;
            string userCode = settings["StandInSignIn.UserCode"];
            var names = new CustomListDataContract<GetUserNamesByCodesQueryResultSetDataContract>();
            if (!string.IsNullOrEmpty(userCode) && request.QueryParameters.Codes.Contains(userCode))
            {
                names.Add(new GetUserNamesByCodesQueryResultSetDataContract { UserCode = userCode, DisplayName = settings["StandInSignIn.UserName"] });
            }
            return new GetUserNamesByCodesResponseMessage { QueryResult = names };
        }

        /// <summary>The signed-in user's company name for its code; any other code is left out.</summary>
        internal static GetCompanyNamesByCodesResponseMessage GetCompanyNamesByCodes(GetCompanyNamesByCodesRequestMessage request)
        {
            var settings = ConfigurationManager.AppSettings;
            string companyCode = settings["StandInSignIn.CompanyCode"];
            var names = new CustomListDataContract<GetCompanyNamesByCodesQueryResultSetDataContract>();
            if (!string.IsNullOrEmpty(companyCode) && request.QueryParameters.Codes.Contains(companyCode))
            {
                names.Add(new GetCompanyNamesByCodesQueryResultSetDataContract { CompanyCode = companyCode, Name = settings["StandInSignIn.CompanyName"] });
            }
            return new GetCompanyNamesByCodesResponseMessage { QueryResult = names };
        }
    }
}
