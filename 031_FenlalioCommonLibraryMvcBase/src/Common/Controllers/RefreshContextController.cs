/*
 * Switches the signed-in user's session to the company named by ReloadSession's companyCode and
 * refreshes the user context held in the session. The ReloadSessionInternal override replaces the
 * base view rendering. It reloads the community user context when the company differs from the
 * current one or is missing from the company list, checks the company's access to the application,
 * and calls the users service to change company. When the company actually changed, it also
 * invalidates user caches and the application profile. Language, time zone and display settings
 * are then refreshed, translator data is reloaded, and every path ends in an empty result.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    /// <summary>
    /// Controller </summary>
    public class RefreshContextController : RefreshContextControllerGenerated
    {

        #region Initialization

        protected override ActionResult ReloadSessionInternal()
        {
            // An empty or null company code skips all work and falls through to the final empty
            // result.
            if (!string.IsNullOrEmpty(ReloadSessionCompanyCode))
            {
                // reloadContext means the requested company differs from the current one, for
                // example "B" while the user is on "A". It drives both the context reload here and
                // the cache invalidation further down.
                bool reloadContext = !ReloadSessionCompanyCode.Equals(this.CurrentUserContext.CurrentCompanyCode);
                // Captured before the ChangeCompany call below rewrites AdministratorMode, so the
                // later check uses the mode the user had when the request started.
                bool inAnAdministratorMode = this.CurrentUserContext.InAnAdministratorMode;
                var itemCompanyFromList = this.CurrentUserContext.CompanyList.Find(item => item.Code == ReloadSessionCompanyCode);
                LoadCommunityUserContextResponseMessage response = null;

                if (reloadContext || itemCompanyFromList == null)
                {
                    //first refreshes the context.
                    response = AlneDexApplicationBase.LoadCommunityUserContext(UserContext.CurrentUserContext, Request.UserLanguages);
                    this.CurrentUserContext.DisplaySettings.UserPhotoFileId = response.UserPhotoFileId;
                    this.CurrentUserContext.DisplaySettings.UserImageDataCrop = response.UserImageDataCrop;
                    this.CurrentUserContext.ExportFormat = response.ExportFormat;
                    // The company list is replaced only when memberships come back non-empty;
                    // otherwise the old list is kept and the lookup below searches it again.
                    if (response.ActiveMemberships != null && response.ActiveMemberships.Items != null && response.ActiveMemberships.Count > 0)
                    {
                        this.CurrentUserContext.CompanyList = response.ActiveMemberships.Items.ConvertAll<CompanyListItem>(delegate(StringKeyValuePairDataContract item)
                        {
                            return new CompanyListItem() { Code = item.Key, Name = item.Value };
                        }).ToList();
                    }
                    itemCompanyFromList = this.CurrentUserContext.CompanyList.Find(item => item.Code == ReloadSessionCompanyCode);
                }

                var company = CompanySessionResourceCacheManager.Instance.Get(ReloadSessionCompanyCode);
                // A company that is still not in the list after the reload leads to the error page
                // with code "1001".
                if (itemCompanyFromList != null)
                {
                    // A company without access to this application ends the user's session and
                    // cookie instead of switching.
                    if (!company.HasAccessToApplication(CommonSettings.ApplicationName.ToString()))
                    {
                        //Abandons the Session.
                        System.Web.HttpContext.Current.Session.AbandonAndClearCookie(System.Web.HttpContext.Current.Response);
                        return new EmptyResult();
                    }

                    using (UsersServiceClient client = new UsersServiceClient())
                    {
                        AlneDex.Services.Community.Contracts.Users.ChangeCompanyRequestMessage changeCompanyRequestMessage = new AlneDex.Services.Community.Contracts.Users.ChangeCompanyRequestMessage(this.CurrentUserContext);
                        changeCompanyRequestMessage.LoginSkinCode = this.CurrentUserContext.LoginSkinCode;
                        changeCompanyRequestMessage.CompanyCode = ReloadSessionCompanyCode;
                        AlneDex.Services.Community.Contracts.Users.ChangeCompanyResponseMessage responseChangeCompany = client.ChangeCompany(changeCompanyRequestMessage);

                        // The context is updated only after the service call returns, so the
                        // company code, name, market and skin describe the company the service
                        // accepted.
                        this.CurrentUserContext.CurrentCompanyCode = ReloadSessionCompanyCode;
                        this.CurrentUserContext.CurrentCompanyName = responseChangeCompany.CompanyName;
                        this.CurrentUserContext.CurrentMarket = responseChangeCompany.MarketCode;
                        var SkinObjectItem = SkinHelperMvcBase.Get(
                            this.CurrentUserContext.LoginSkinCode,
                            this.CurrentUserContext.ApplicationStaticSkinCode,
                            false, 
                            this.CurrentUserContext.CurrentCompanyCode);

                        this.CurrentUserContext.OriginalSkinCode = SkinObjectItem.Code;

                        // An empty CAT in the response leaves the existing value in place.
                        if (!string.IsNullOrEmpty(responseChangeCompany.CAT))
                        {
                            this.CurrentUserContext.CAT = responseChangeCompany.CAT;
                        }

                        if (responseChangeCompany.AdministrativeUser != AdministrativeModesDataContract.None)
                        {
                            this.CurrentUserContext.AdministratorMode = this.CurrentUserContext.GetAdministriveMode();
                        }
                        else
                        {
                            this.CurrentUserContext.AdministratorMode = AdministrativeModesDataContract.None;
                        }

                    }

                    // When the user only re-selects the current company, cache invalidation and
                    // the profile reload are skipped.
                    if (reloadContext)
                    {
                        Fenlalio.CommonLibrary.Caching.CacheInvalidationManager
                            .InvalidateCurrentApplicationSingleCacheInstance("Fenlalio.CommonLibrary.MvcLib.Caching.UserResourceConfigurationCacheManager, Fenlalio.CommonLibrary.MvcLib",
                            this.CurrentUserContext.GetUserCode());


                        //Need to refetch elements that are Sensitive to the Session State.
                        this.CurrentUserContext.ClearApplicationProfile();
                        bool? loadAppProfileApplicationVariable = HttpContext.Application["AvoidLoadingApplicationProfile"] as bool?;
                        // The application profile is reloaded only when the application variable
                        // is explicitly false; a missing value or true leaves it cleared.
                        if (loadAppProfileApplicationVariable.HasValue && !loadAppProfileApplicationVariable.Value)
                        {
                            AppProfileHelper.LoadApplicationProfileConfiguration(this.CurrentUserContext);
                        }
                    }

                    // response is still null only when the first reload was skipped, meaning the
                    // same company was already in the list. This block fetches the context once so
                    // that each path has loaded it at most once.
                    if (response == null)
                    {
                        response = AlneDexApplicationBase.LoadCommunityUserContext(UserContext.CurrentUserContext, Request.UserLanguages);
                        this.CurrentUserContext.DisplayName = response.DisplayName;
                        this.CurrentUserContext.CultureCode = response.CultureCode;
                        this.CurrentUserContext.DisplaySettings.UserPhotoFileId = response.UserPhotoFileId;
                        this.CurrentUserContext.DisplaySettings.UserImageDataCrop = response.UserImageDataCrop;
                        this.CurrentUserContext.ExportFormat = response.ExportFormat;
                        
                        if (!string.IsNullOrEmpty(ReloadSessionCurrentLanguage))
                        {
                            // The literal text "null", compared case-insensitively ("NULL" counts
                            // too), clears the current language when translator disabling is
                            // allowed; otherwise the user's default language is used.
                            if (ReloadSessionCurrentLanguage.Equals("null", StringComparison.InvariantCultureIgnoreCase))
                            {
                                this.CurrentUserContext.CurrentLanguage = CommonSettings.AllowTranslatorDisabling ? (string)null : response.LanguageCode;
                            }
                            else
                            {
                                this.CurrentUserContext.CurrentLanguage = ReloadSessionCurrentLanguage;
                            }
                        }
                        else
                        {
                            // If no language was requested, the user's own language code is used,
                            // and it is also stored as DefaultLanguage below.
                            this.CurrentUserContext.CurrentLanguage = response.LanguageCode;
                        }
                        
                        this.CurrentUserContext.DefaultLanguage = response.LanguageCode;
                        this.CurrentUserContext.UserTimeZoneCode = response.TimeZoneCode;
                        // The response's administrator mode is applied only to users who were
                        // already in an administrator mode when the request started.
                        if (inAnAdministratorMode)
                        {
                            this.CurrentUserContext.AdministratorMode = response.AdministratorMode;
                        }
                        this.CurrentUserContext.InHighContrastMode = response.InHighContrastMode;
                        this.CurrentUserContext.MainCategorizationSystemCode = response.MainCategorizationSystemCode;
                    }

                    // Translator data is loaded last, after CurrentLanguage and the company have
                    // been settled, because both loads take the updated context.
                    AlneDexApplicationBase.LoadTranslatorScope(this.CurrentUserContext);

                    AlneDexApplicationBase.LoadTranslatorValuesByFavoriteLanguage(this.CurrentUserContext);
                }
                else
                {
                    RedirectToErrorPage("1001", GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorCompanyNotFound", "Invalid Company."));
                }
            }

            // The action returns no view; callers only use it for its effect on the session.
            return new EmptyResult();
        }

        #endregion
    }
}
