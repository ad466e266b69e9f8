/*
 * Builds and keeps a per-session UserContext for an ASP.NET MVC application by calling remote
 * user, administration, marketplace, tendering, company, video tutorial and platform alert
 * services, and it warms translator caches for the user's language and scope. Application_Start
 * forces TLS 1.2 and loads translator languages and scopes once per application. Session_Start
 * creates the UserContext and stores it in session. Each request whose handler uses session state
 * retries the one-time fill through TryAndRaiseApplicationSessionStartEvent, which is guarded per
 * release so it completes once per context. Virtual flags let derived applications switch on
 * marketplace loading, a fallback company and application profile loading. For marketplace
 * applications, session start may also redirect the user to a setup, settings or notification
 * page.
 */
#region using

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;

using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Videotutorial;
using AlneDex.Services.Marketplace.Contracts.Users;

using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Caching;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

using UsersServiceClient = AlneDex.Services.Community.Contracts.Users.UsersServiceClient;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase
{
    /// <summary>
    /// Global application base that layers user-context loading, translator cache warming and
    /// first-request redirection on top of STSApplicationBase; derived applications tune it through
    /// the three virtual Boolean properties and by overriding FillUserContext or
    /// OnApplicationSessionStart.
    /// </summary>
    public class AlneDexApplicationBase : STSApplicationBase
    {
        #region Methods

        #region Protected Methods

        /// <summary>
        /// Static and run once from Application_Start; the same RunTranslator flag is passed to
        /// both loads, so languages and scopes are always loaded under one setting.
        /// </summary>
        protected static void LoadTranslatorData()
        {
            bool runTranslator = CommonSettings.RunTranslator;

            TranslatorManager.LoadLanguages(runTranslator);
            TranslatorManager.LoadScopes(runTranslator);
        }

        /// <summary>
        /// The caller owns the client and must dispose it; it is not wrapped in a using block here.
        /// The request carries the ambient CurrentUserContext, while the user name being queried
        /// comes from ctx, so the two may be different contexts.
        /// </summary>
        protected static string GetFavoriteLanguage(UsersServiceClient client, UserContext ctx)
        {
            string languageCode;

            GetFavoriteLanguageRequestMessage request = new GetFavoriteLanguageRequestMessage(UserContext.CurrentUserContext);
            request.UserName = ctx.UserName;

            GetFavoriteLanguageResponseMessage response = client.GetFavoriteLanguage(request);
            // Falls back to ctx.CurrentLanguage when the response is null, has no QueryResult or
            // has zero items; with at least one item, only the first item's Language is used and
            // any further items are ignored.
            if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
            {
                languageCode = response.QueryResult.Items.FirstOrDefault().Language;
            }
            else
            {
                languageCode = ctx.CurrentLanguage;
            }

            return languageCode;
        }

        /// <summary>
        /// Opens and disposes its own UsersServiceClient. A null response leaves ctx untouched;
        /// otherwise the service values overwrite the context's culture, language and time zone.
        /// </summary>
        protected static void GetUserDefaultSettings(UserContext ctx)
        {
            GetUserDefaultSettingsRequestMessage request;
            GetUserDefaultSettingsResponseMessage response;

            using (UsersServiceClient client = new UsersServiceClient())
            {
                request = new GetUserDefaultSettingsRequestMessage(UserContext.CurrentUserContext);
                request.UserCode = ctx.UserCode;
                request.CurrentCompanyCode = ctx.CurrentCompanyCode;

                response = client.GetUserDefaultSettings(request);
                if (response != null)
                {
                    ctx.CultureCode = response.CultureCode;
                    // CurrentLanguage and DefaultLanguage both receive the same
                    // DefaultLanguageCode, so any language the user picked earlier in the session
                    // is replaced by the stored default.
                    ctx.CurrentLanguage = response.DefaultLanguageCode;
                    ctx.DefaultLanguage = response.DefaultLanguageCode;
                    ctx.UserTimeZoneCode = response.DefaultTimeZoneCode;
                    // Unlike the overload that takes a client, this one also copies
                    // InHighContrastMode.
                    ctx.InHighContrastMode = response.InHighContrastMode;
                }
            }
        }

        /// <summary>
        /// Same request and copying as the overload above, but it uses a client the caller owns and
        /// leaves InHighContrastMode as it is.
        /// </summary>
        protected static void GetUserDefaultSettings(UsersServiceClient client, UserContext ctx)
        {
            GetUserDefaultSettingsRequestMessage request = new GetUserDefaultSettingsRequestMessage(UserContext.CurrentUserContext);
            request.UserCode = ctx.UserCode;
            request.CurrentCompanyCode = ctx.CurrentCompanyCode;

            GetUserDefaultSettingsResponseMessage response = client.GetUserDefaultSettings(request);
            if (response != null)
            {
                ctx.CultureCode = response.CultureCode;
                ctx.CurrentLanguage = response.DefaultLanguageCode;
                ctx.DefaultLanguage = response.DefaultLanguageCode;
                ctx.UserTimeZoneCode = response.DefaultTimeZoneCode;
            }
        }

        /// <summary>
        /// Loads translations for ctx.CurrentLanguage (not a favorite-language lookup) into the
        /// translator cache, keyed by language and scope. It returns without work when the setting
        /// is off, ctx is null, the language is empty, the pair is already cached, or no release
        /// name is configured.
        /// </summary>
        public static void LoadTranslatorValuesByFavoriteLanguage(UserContext ctx)
        {
            if (CommonSettings.ApplicationStartShouldLoadTranslations && ctx != null)
            {
                string currentLanguage = ctx.CurrentLanguage;
                string currentScope = ctx.CurrentScope;

                // The cache check is per (language, scope) pair: a context with language "de" in
                // scope "A" still loads when only "de" in scope "B" is cached.
                if (!string.IsNullOrEmpty(currentLanguage) && !TranslatorManager.IsLanguageInCache(currentLanguage, currentScope))
                {
                    ApplicationNamesEnum? currentRelease = CommonSettings.CurrentReleaseName;

                    if (currentRelease.HasValue)
                    {
                        // Application-specific values are filled before the common values, both
                        // for the same language and scope; the release enum's name is the
                        // application key.
                        TranslatorManager.FillCacheByApplication(currentRelease.ToString(), currentLanguage, currentScope);
                        TranslatorManager.FillCacheWithCommonValues(currentLanguage, currentScope);
                    }
                }
            }
        }

        /// <summary>
        /// Reads raw appSettings instead of CommonSettings. A missing
        /// ApplicationStartShouldLoadTranslations means false, while a value that is not a boolean
        /// string, such as "yes", makes bool.Parse throw a FormatException.
        /// </summary>
        private static void LoadApplicationTranslatorValues()
        {
            bool shouldLoad = false;
            if (ConfigurationManager.AppSettings["ApplicationStartShouldLoadTranslations"] != null)
            {
                shouldLoad = bool.Parse(ConfigurationManager.AppSettings["ApplicationStartShouldLoadTranslations"].ToString());
            }

            if (shouldLoad)
            {
                // Enum.Parse throws when ReleaseName is missing (ArgumentNullException) or does
                // not name an ApplicationNamesEnum member (ArgumentException), so loading only
                // works with a valid release name configured.
                ApplicationNamesEnum? currentRelease = (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum), ConfigurationManager.AppSettings["ReleaseName"]);

                // With no MasterLanguageCode setting the master language defaults to "en-US";
                // scope is passed as null, so these are scope-free entries.
                string masterLcg = (ConfigurationManager.AppSettings["MasterLanguageCode"] != null) ? ConfigurationManager.AppSettings["MasterLanguageCode"].ToString() : "en-US";

                TranslatorManager.FillCacheByApplication(currentRelease.ToString(), masterLcg, null);
                TranslatorManager.FillCacheWithCommonValues(masterLcg, null);
            }
        }

        /// <summary>
        /// Asks the administration service for the translator scope that matches the context's
        /// company, market and the configured portal. A null response leaves CurrentScope
        /// unchanged. This must run before LoadTranslatorValuesByFavoriteLanguage, which reads
        /// CurrentScope as part of its cache key.
        /// </summary>
        public static void LoadTranslatorScope(UserContext p_userContext)
        {
            AdministrationServiceClient client = null;
            GetCurrentScopeRequestMessage request;
            GetCurrentScopeResponseMessage response;

            using (client = new AdministrationServiceClient())
            {
                request = new GetCurrentScopeRequestMessage(UserContext.CurrentUserContext);
                // GetCompanyCode is used here rather than CurrentCompanyCode directly, unlike the
                // other requests in this class.
                request.CompanyCode = p_userContext.GetCompanyCode();
                request.MarketCode = p_userContext.CurrentMarket;
                request.PortalCode = CommonSettings.PortalCode;

                response = client.GetCurrentScope(request);

                if (response != null)
                {
                    p_userContext.CurrentScope = response.CurrentScopeCode;
                }
            }
        }

        /// <summary>
        /// Base start-up runs first; the translator data load runs last, after the TLS setting, so
        /// any service calls it makes use TLS 1.2.
        /// </summary>
        protected override void Application_Start()
        {
            base.Application_Start();

            // ServicePointManager.SecurityProtocol is process-wide, so this assignment restricts
            // every later outgoing connection made through ServicePointManager in the application
            // domain to TLS 1.2, not only the service clients in this class.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Copies the derived class's AvoidLoadingApplicationProfile value into application
            // state under the same key, so it is readable without an instance of this class.
            this.Application["AvoidLoadingApplicationProfile"] = AvoidLoadingApplicationProfile;

            LoadTranslatorData();
        }

        /// <summary>
        /// Hook for derived applications: when true, a user with no active memberships gets a
        /// single "Fenlalio" entry in CompanyList instead of an empty list.
        /// </summary>
        protected virtual Boolean LoadFenlalioCompanyWhenCompanyListIsEmpty
        {
            get { return false; }
        }

        /// <summary>
        /// Hook for derived applications: when true, session fill also loads the marketplace user
        /// context and OnApplicationSessionStart runs its redirection logic.
        /// </summary>
        protected virtual Boolean IsMarketplaceApplication
        {
            get { return false; }
        }

        /// <summary>
        /// Hook for derived applications: when true, FillMarketplaceUserContext skips
        /// AppProfileHelper.LoadApplicationProfileConfiguration; the value is also published in
        /// application state at start-up.
        /// </summary>
        protected virtual Boolean AvoidLoadingApplicationProfile
        {
            get { return false; }
        }

        /// <summary>
        /// Runs on each request once the handler and its session are available. It retries the
        /// one-time session fill, writes identity cookies for real users, and marks the response as
        /// not cacheable.
        /// </summary>
        protected override void Application_PreRequestHandlerExecute(Object sender, EventArgs e)
        {
            base.Application_PreRequestHandlerExecute(sender, e);

            // Only handlers that use session state get the retry, because the fill writes to
            // Session; TryAndRaiseApplicationSessionStartEvent itself returns at once when the
            // context has no user code or the current release was already raised.
            if (Context.Handler is IRequiresSessionState || Context.Handler is IReadOnlySessionState)
            {
                TryAndRaiseApplicationSessionStartEvent(UserContext.CurrentUserContext);
            }

            if (Context.Session != null && Session["UserContext"] != null)
            {
                UserContext tempCtx = (UserContext)Session["UserContext"];

                // Both checks must pass: the system user and the system company never get cookies,
                // and a real user whose current company is the system company is skipped as well.
                if (tempCtx.UserCode != CommonSettings.SystemUserCode && tempCtx.CurrentCompanyCode != CommonSettings.SystemCompanyCode)
                {
                    HttpCookie userCodeCookie = new HttpCookie("UserCode", tempCtx.UserCode);
                    HttpCookie companyCodeCookie = new HttpCookie("CompanyCode", tempCtx.CurrentCompanyCode);

                    // Secure limits the cookies to HTTPS requests, and HttpOnly hides them from
                    // client-side script.
                    userCodeCookie.Secure = true;
                    userCodeCookie.HttpOnly = true;
                    companyCodeCookie.Secure = true;
                    companyCodeCookie.HttpOnly = true;

                    HttpContext.Current.Response.Cookies.Add(userCodeCookie);
                    HttpContext.Current.Response.Cookies.Add(companyCodeCookie);
                }
            }

            // These five settings together send an already-expired date, no-cache and no-store
            // headers, and revalidation for all caches, so browsers and proxies do not keep or
            // reuse any response from this application.
            HttpContext.Current.Response.Cache.SetExpires(DateTime.UtcNow.AddDays(-1));
            HttpContext.Current.Response.Cache.SetValidUntilExpires(false);
            HttpContext.Current.Response.Cache.SetRevalidation(HttpCacheRevalidation.AllCaches);
            HttpContext.Current.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            HttpContext.Current.Response.Cache.SetNoStore();
        }

        /// <summary>
        /// Runs once per new ASP.NET session. When no ambient user context exists yet, it creates
        /// one from the client address and session id, attempts the one-time fill, and stores it in
        /// Session["UserContext"]; otherwise it only attempts the fill on the existing context.
        /// </summary>
        protected override void Session_Start(Object sender, EventArgs e)
        {
            base.Session_Start(sender, e);

            UserContext userContext = null;

            if (UserContext.CurrentUserContext == null)
            {
                // Without a CustomUserHostAddress setting, or when it is "Default", the
                // connection's UserHostAddress is used; any other value is treated as a request
                // header name, and a missing header gives a null address.
                if (ConfigurationManager.AppSettings["CustomUserHostAddress"] != null)
                {
                    string customUserHostAddress = ConfigurationManager.AppSettings["CustomUserHostAddress"].ToString();

                    if (customUserHostAddress.Equals("Default"))
                    {
                        userContext = new UserContext(Request.UserHostAddress, Session.SessionID);
                    }
                    else
                    {
                        userContext = new UserContext(Request.Headers[customUserHostAddress], Session.SessionID);
                    }
                }
                else
                {
                    userContext = new UserContext(Request.UserHostAddress, Session.SessionID);
                }

                // The fill is attempted before the context is put into Session; with no user code
                // at this point nothing is filled, and the per-request retry in
                // Application_PreRequestHandlerExecute picks it up later.
                TryAndRaiseApplicationSessionStartEvent(userContext);

                Session["UserContext"] = userContext;

                // Writes through UserContext.CurrentUserContext rather than the local userContext,
                // after the session entry has been set.
                UserContext.CurrentUserContext.CurrentLanguage = userContext.DefaultLanguage;
            }
            else
            {
                TryAndRaiseApplicationSessionStartEvent(UserContext.CurrentUserContext);
            }
        }

        /// <summary>
        /// Performs the session fill at most once per release for a given context. It is skipped
        /// when UserCode is blank or no release name is configured. The release is marked as raised
        /// only after every step succeeds, so an exception in any step leaves the flag unset and
        /// the next request retries the whole sequence.
        /// </summary>
        private void TryAndRaiseApplicationSessionStartEvent(UserContext p_userContext)
        {
            HttpSessionStateBase httpSessionStateBase = null;

            ApplicationNamesEnum? currentRelease = null;

            if (!string.IsNullOrWhiteSpace(p_userContext.UserCode))
            {
                currentRelease = CommonSettings.CurrentReleaseName;

                if (currentRelease.HasValue && !p_userContext.SessionStartRaisedToApplication(currentRelease))
                {
                    httpSessionStateBase = new HttpSessionStateWrapper(Session);

                    // FillUserContext must run before OnApplicationSessionStart, because the
                    // redirection logic reads IsFirstLogin, WasCreatedByOthers, CurrentCompanyCode
                    // and CurrentPortalCode that the fill sets.
                    FillUserContext(p_userContext);

                    OnApplicationSessionStart(p_userContext);
                    // OriginalSkinCode is read here after the fill, so the bag receives the skin
                    // code returned by the community service.
                    SessionHelper.SetValueOnBag(httpSessionStateBase, BagValueKey.OriginalSkinCode, p_userContext.OriginalSkinCode);
                    SessionHelper.SetValueOnBag(httpSessionStateBase, BagValueKey.UserContext, p_userContext);

                    // Scope is loaded before translations because the translation cache key
                    // includes CurrentScope.
                    LoadTranslatorScope(p_userContext);
                    LoadTranslatorValuesByFavoriteLanguage(p_userContext);

                    p_userContext.AddRaisedSessionStartApplication(currentRelease);
                }
            }
        }

        /// <summary>
        /// Loads the community context, evicts cached resource configuration for this user and
        /// their company so it is rebuilt from fresh data, and then loads the marketplace context
        /// for marketplace applications. Overrides should call the base to keep this order.
        /// </summary>
        protected virtual void FillUserContext(UserContext p_userContext)
        {
            FillCommunityUserContext(p_userContext);

            // When the user has no current company, the company-resource cache entry is looked up
            // under the user code instead. For example, UserCode "U1" with an empty
            // CurrentCompanyCode removes entry "U1", while company "C9" removes entry "C9".
            String entityToRemove = (String.IsNullOrWhiteSpace(p_userContext.CurrentCompanyCode)) ? p_userContext.GetUserCode() : p_userContext.CurrentCompanyCode;

            //if not is system user
            if (!p_userContext.GetUserCode().Equals(CommonSettings.SystemUserCode))
            {
                if (UserResourceConfigurationCacheManager.Instance.ContainsKey(p_userContext.GetUserCode()))
                {
                    UserResourceConfigurationCacheManager.Instance.RemoveSingleEntry(p_userContext.GetUserCode());
                }

                if (CompanySessionResourceCacheManager.Instance.ContainsKey(entityToRemove))
                {
                    CompanySessionResourceCacheManager.Instance.RemoveSingleEntry(entityToRemove);
                }
            }

            // The marketplace fill comes after the community fill because it sends
            // CurrentCompanyCode, and LoadMarketplaceUserContext falls back to the system company
            // when that code is empty.
            if (IsMarketplaceApplication)
            {
                FillMarketplaceUserContext(p_userContext);
            }
        }

        /// <summary>
        /// Calls the community service only once per context, guarded by
        /// CommunityUserContextLoaded, and copies names, companies, skin, market, portal, language,
        /// time zone and display data into the context. The flag is set only after most fields are
        /// copied, so an exception before that point causes a reload on the next attempt.
        /// </summary>
        private void FillCommunityUserContext(UserContext p_userContext)
        {
            LoadCommunityUserContextResponseMessage response = null;

            if (!p_userContext.CommunityUserContextLoaded)
            {
                // Request.UserLanguages (the browser's Accept-Language list) is passed in and
                // filtered to the allowed display languages before it reaches the service.
                response = LoadCommunityUserContext(p_userContext, Request.UserLanguages);

                p_userContext.DisplayName = response.DisplayName;

                // Each active membership key/value pair becomes a CompanyListItem, with Key as
                // Code and Value as Name; a null or empty membership list always produces a new
                // list, never a leftover one.
                if (response.ActiveMemberships != null && response.ActiveMemberships.Items != null && response.ActiveMemberships.Count > 0)
                {
                    p_userContext.CompanyList = response.ActiveMemberships.Items.ConvertAll((StringKeyValuePairDataContract item) =>
                    {
                        return new CompanyListItem()
                        {
                            Code = item.Key,
                            Name = item.Value
                        };
                    }).ToList();
                }
                else
                {
                    p_userContext.CompanyList = new List<CompanyListItem>();

                    if (LoadFenlalioCompanyWhenCompanyListIsEmpty)
                    {
                        p_userContext.CompanyList.Add(new CompanyListItem()
                        {
                            Code = "Fenlalio",
                            Name = "Fenlalio"
                        });
                    }
                }

                p_userContext.OriginalSkinCode = response.SkinCode;
                p_userContext.CurrentMarket = response.MarketCode;

                p_userContext.CurrentPortalCode = CommonSettings.PortalCode;
                p_userContext.CurrentMarketplaceConfiguration = CommonSettings.MarketPlaceName;
                p_userContext.CurrentPortalType = response.PortalType.ToString();
                p_userContext.MainCategorizationSystemCode = response.MainCategorizationSystemCode;
                p_userContext.IsFirstLogin = response.IsFirstLogin;
                p_userContext.WasCreatedByOthers = response.WasCreatedByOthers;
                
                p_userContext.CultureCode = response.CultureCode;

                // Language precedence: an existing language is kept. An empty one takes the
                // currentLanguage query string value if present, otherwise the service language.
                // The literal string "null" (any case) turns translation off with a null language
                // when AllowTranslatorDisabling is set, and otherwise takes the service language.
                if (String.IsNullOrEmpty(p_userContext.CurrentLanguage))
                {
                    string urlLangCode = Request.QueryString["currentLanguage"];
                    p_userContext.CurrentLanguage = (string.IsNullOrEmpty(urlLangCode)) ? response.LanguageCode : urlLangCode;
                }
                else if (p_userContext.CurrentLanguage.Equals("null", StringComparison.InvariantCultureIgnoreCase))
                {
                    p_userContext.CurrentLanguage = (CommonSettings.AllowTranslatorDisabling) ? null : response.LanguageCode;
                }

                // DefaultLanguage always reflects the service's language, even when
                // CurrentLanguage came from the query string or was kept from earlier.
                p_userContext.DefaultLanguage = response.LanguageCode;
                p_userContext.UserTimeZoneCode = response.TimeZoneCode;
                p_userContext.CommunityUserContextLoaded = true;
                p_userContext.CountryCode = response.CountryCode;

                // Video acknowledgements are fetched only when the service reports that some
                // exist, and never for the system user.
                if (response.HasVideoTutorialAcknowledges && !p_userContext.GetUserCode().Equals(CommonSettings.SystemUserCode))
                {
                    LoadUserVideoAcknowledgeKeys(p_userContext);
                }

                p_userContext.DisplaySettings.UserImageDataCrop = response.UserImageDataCrop;
                p_userContext.DisplaySettings.UserPhotoFileId = response.UserPhotoFileId;

                p_userContext.ExportFormat = response.ExportFormat;
            }//if CommunityUserContextLoaded
        }

        /// <summary>
        /// Keeps only the browser languages that match the configured allowed display codes,
        /// comparing case-insensitively after CommonCultureHelper.LanguageOrParentIfNonNeutral
        /// normalizes each one. The added value is the allowed list's own spelling, not the
        /// browser's. A null or empty input, or an empty allowed list, yields an empty list rather
        /// than null.
        /// </summary>
        private static CustomList<String> FilteredClientPreferredLanguageCode(String[] clientLanguages)
        {
            CustomList<String> customList = new CustomList<String>();
            if (clientLanguages != null && clientLanguages.Length > 0)
            {
                String[] allowedLanguageCodesToDisplay = CommonCultureHelper.AllowedLanguageCodesToDisplay;
                if (allowedLanguageCodesToDisplay != null && allowedLanguageCodesToDisplay.Length > 0)
                {
                    String found;
                    foreach (String clientLang in clientLanguages)
                    {
                        String searchFor = CommonCultureHelper.LanguageOrParentIfNonNeutral(clientLang);
                        found = allowedLanguageCodesToDisplay.FirstOrDefault(item => item.Equals(searchFor, StringComparison.InvariantCultureIgnoreCase));
                        if (found != null)
                        {
                            customList.Add(found);
                        }
                    }
                }
            }
            return customList;
        }

        /// <summary>
        /// Public and static so it can be called without an application instance. It builds the
        /// request from the context and the filtered browser languages, and opens and disposes a
        /// users service client for the single call. The response is returned as is, possibly null.
        /// </summary>
        public static LoadCommunityUserContextResponseMessage LoadCommunityUserContext(UserContext p_userContext, String[] userLanguages)
        {
            LoadCommunityUserContextRequestMessage request = new LoadCommunityUserContextRequestMessage(p_userContext);

            request.UserCode = p_userContext.UserCode;
            // OriginalSkinCode takes priority once set; before the first load it is empty, so
            // LoginSkinCode is sent.
            request.LoginSkinCode = (String.IsNullOrEmpty(p_userContext.OriginalSkinCode)) ? p_userContext.LoginSkinCode : p_userContext.OriginalSkinCode;
            request.CompanyCode = p_userContext.CurrentCompanyCode;
            request.ClientLanguages = new CustomListDataContract<String>(AlneDexApplicationBase.FilteredClientPreferredLanguageCode(userLanguages));
            request.PortalCode = CommonSettings.PortalCode;
            // IsPreLogin is the inverse of SessionHelper.IsAuthenticated, so an anonymous
            // visitor's context is loaded in pre-login mode.
            request.IsPreLogin = !SessionHelper.IsAuthenticated();
            request.ApplicationStaticSkinCode = p_userContext.ApplicationStaticSkinCode;

            // When the request's Info has no company code, the system company code is used
            // instead; the request's own CompanyCode field keeps the context value, even if empty.
            if (String.IsNullOrEmpty(request.Info.CompanyCode))
            {
                request.Info.CompanyCode = CommonSettings.SystemCompanyCode;
            }

            LoadCommunityUserContextResponseMessage response = null;

            using (UsersServiceClient client = new UsersServiceClient())
            {
                response = client.LoadCommunityUserContext(request);
            }

            return response;
        }

        /// <summary>
        /// Pages through the user's video tutorial acknowledgements and adds a key for each one on
        /// the current portal into the context's VideoTutorialAcknowledges set. The set is modified
        /// in place, and because it is a HashSet a key returned twice is stored once.
        /// </summary>
        public void LoadUserVideoAcknowledgeKeys(UserContext userContext)
        {
            if (userContext == null)
            {
                throw new ArgumentNullException(nameof(userContext));
            }

            HashSet<String> userAcknowledges = userContext.VideoTutorialAcknowledges;

            using (VideotutorialServiceClient client = new VideotutorialServiceClient())
            {
                Boolean hasMore = true;
                Int64 startIdx = 1;
                // Window arithmetic: the first request sends StartIdx 1 and EndIdx 31, and the
                // next sends 31 and 61, since startIdx grows by limit after each page.
                Int64 limit = 30;

                do
                {
                    VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract queryParameters = new VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract()
                    {
                        UserCode = userContext.UserCode,
                        StartIdx = startIdx,
                        EndIdx = startIdx + limit
                    };

                    var request = new VideoTutorialAcknowledgeGetUserAcknowledgesRequestMessage(userContext)
                    {
                        QueryParameters = queryParameters
                    };

                    var response = client.VideoTutorialAcknowledgeGetUserAcknowledges(request);

                    // A response without QueryResult or Items ends paging; otherwise paging
                    // continues only while the service reports HasMoreEntities.
                    if (response.QueryResult != null && response.QueryResult.Items != null)
                    {
                        string currentPlatformId = userContext.CurrentPortalCode;
                        // The portal id is resolved from the portal code once per page, and items
                        // whose PortalId differs (including a null lookup against a non-null id)
                        // are skipped.
                        long? portalId = PortalCache.Instance.Get(currentPlatformId);

                        foreach (var item in response.QueryResult.Items)
                        {
                            if (item.PortalId == portalId)
                            {
                                string acknowledgeKey = VideoTutorialCache.Instance.GetAcknowledgeKey(item.PageId, currentPlatformId);
                                userAcknowledges.Add(acknowledgeKey);
                            }
                        }

                        startIdx += limit;
                        hasMore = response.QueryResult.HasMoreEntities;
                    }
                    else
                    {
                        hasMore = false;
                    }
                } while (hasMore);
            }
        }

        /// <summary>
        /// Loads marketplace runtime settings and ids once per context, guarded by
        /// MarketplaceUserContextLoaded. The application profile step sits outside that guard, so
        /// it runs on every call unless AvoidLoadingApplicationProfile is true.
        /// </summary>
        private void FillMarketplaceUserContext(UserContext p_userContext)
        {
            LoadMarketplaceUserContextResponseMessage response = null;

            if (!p_userContext.MarketplaceUserContextLoaded)
            {
                response = LoadMarketplaceUserContext(p_userContext);

                // When the response has no runtime settings, UserRuntimeSetting keeps whatever it
                // held before.
                if (response.UserRuntimeSettings != null && response.UserRuntimeSettings.Items != null)
                {
                    p_userContext.UserRuntimeSetting = response.UserRuntimeSettings.Items.ConvertAll((UserRuntimeSettingDataContract item) =>
                    {
                        return new UserRuntimeSettingList()
                        {
                            Key = item.Key,
                            Value = item.Value
                        };
                    }).ToList();
                }

                p_userContext.MarketplaceUserContextLoaded = true;
                p_userContext.CurrentAppUserId = response.CurrentAppUserId;
                p_userContext.CustomizedProfileId = response.CustomizedAppProfileId;
            }

            if (!AvoidLoadingApplicationProfile)
            {
                AppProfileHelper.LoadApplicationProfileConfiguration(p_userContext);
            }
        }

        /// <summary>
        /// Calls the marketplace users service, not the community one of the same name, with its
        /// own disposed client; an empty CurrentCompanyCode makes the request's Info fall back to
        /// the system company code.
        /// </summary>
        private LoadMarketplaceUserContextResponseMessage LoadMarketplaceUserContext(UserContext p_userContext)
        {
            LoadMarketplaceUserContextResponseMessage response = null;

            LoadMarketplaceUserContextRequestMessage request = new LoadMarketplaceUserContextRequestMessage(p_userContext);
            request.UserCode = p_userContext.UserCode;
            request.CompanyCode = p_userContext.CurrentCompanyCode;

            if (string.IsNullOrEmpty(request.Info.CompanyCode))
            {
                request.Info.CompanyCode = CommonSettings.SystemCompanyCode;
            }

            using (AlneDex.Services.Marketplace.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Marketplace.Contracts.Users.UsersServiceClient())
            {
                response = client.LoadMarketplaceUserContext(request);
            }

            return response;
        }

        /// <summary>
        /// Decides on a first-page redirect for marketplace applications when the user is not
        /// logged in through login-as and not already logged into the marketplace. Pending
        /// invitations and the active page-redirection rule are always fetched first. The result is
        /// at most one redirect URL, sent without ending the response.
        /// </summary>
        protected virtual void OnApplicationSessionStart(UserContext p_userContext)
        {
            if (!p_userContext.IsLoginAs())
            {
                if (IsMarketplaceApplication && !p_userContext.IsLoggedInMarketplace)
                {
                    string url = null;
                    InvitationSearchResponseMessage response = null;

                    InvitationSearchRequestMessage request = new InvitationSearchRequestMessage(UserContext.CurrentUserContext);
                    request.QueryParameters = new InvitationSearchQueryParametersDataContract();
                    request.QueryParameters.UserCode = p_userContext.UserCode;
                    // Only invitations in WaitingForAccept state count; any result in this search
                    // later sends the user to GetStartedPage when no redirection rule applies.
                    request.QueryParameters.InvitationState = InvitationStateDataContract.WaitingForAccept;
                    using (AlneDex.Services.Marketplace.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Marketplace.Contracts.Users.UsersServiceClient())
                    {
                        response = client.InvitationSearch(request);
                    }

                    RedirectionScopeTypeDataContract? redirectionScope = null;
                    RecurrenceTypeDataContract? recurrence = null;

                    // This access-log request is built and filled but never sent in this method.
                    UserAccessLoggingGetByUserCodeAndCompanyCodeRequestMessage requestUserAccessLog = new UserAccessLoggingGetByUserCodeAndCompanyCodeRequestMessage(UserContext.CurrentUserContext);
                    requestUserAccessLog.QueryParameters = new UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract();
                    requestUserAccessLog.QueryParameters.UserCode = p_userContext.UserCode;
                    requestUserAccessLog.QueryParameters.CompanyCode = p_userContext.CurrentCompanyCode;

                    GetActivePageRedirectionResponseMessage redirectionResponse = null;
                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        GetActivePageRedirectionRequestMessage requestRedirectioning = new GetActivePageRedirectionRequestMessage(UserContext.CurrentUserContext);
                        requestRedirectioning.QueryParameters = new GetActivePageRedirectionQueryParametersDataContract();
                        // The redirection rule is looked up against the current UTC time; a null
                        // response or QueryResult leaves both scope and recurrence null, and the
                        // fallback branch below is used.
                        requestRedirectioning.QueryParameters.SystemDate = DateTime.UtcNow;

                        redirectionResponse = client.GetActivePageRedirection(requestRedirectioning);
                    }

                    if (redirectionResponse != null && redirectionResponse.QueryResult != null)
                    {
                        redirectionScope = redirectionResponse.QueryResult.RedirectionScope;
                        recurrence = redirectionResponse.QueryResult.Recurrence;
                    }

                    // Decision to temporarily change the redirect URL to company creation edit page if the company wantToDo is DoNothing
                    // or doesn't have current company, but better to do add some extra information to the session
                    // and base on that decision the real url to redirect to should be determined
                    if (redirectionScope.HasValue &&
                        recurrence.HasValue
                        && !p_userContext.IsFirstLogin)
                    {
                        // With a current company, the company's WantToDO decides whether the rule
                        // applies. Example: scope AllUsers, recurrence OncePerCompany, company
                        // "C1" with WantToDO CreateOrEdit matches the second condition, and url
                        // becomes the CompanySettingsPage setting formatted with "C1" as its {0}
                        // placeholder.
                        if (!string.IsNullOrEmpty(p_userContext.CurrentCompanyCode))
                        {
                            GetCompanyByCodeResponseMessage responseCompany = null;
                            using (CompaniesServiceClient clientCompany = new CompaniesServiceClient())
                            {
                                GetCompanyByCodeRequestMessage requestCompany = new GetCompanyByCodeRequestMessage(UserContext.CurrentUserContext);
                                requestCompany.Code = p_userContext.CurrentCompanyCode;
                                responseCompany = clientCompany.GetCompanyByCode(requestCompany);
                            }

                            if ((redirectionScope == RedirectionScopeTypeDataContract.CompaniesWantDoNothing && responseCompany.QueryResult.WantToDO != WantToDODataContract.CreateOrEdit) ||
                                (redirectionScope == RedirectionScopeTypeDataContract.AllUsers && responseCompany.QueryResult.WantToDO != WantToDODataContract.DoNothing) ||
                                redirectionScope == RedirectionScopeTypeDataContract.AllUsersIncludingDoNothing)
                            {
                                // OncePerLogin adds a prevCtxUrl through AddPrevCtxUrlToBaseUrl,
                                // which needs UserProfileSettingsPage to be an absolute URL; any
                                // recurrence other than OncePerLogin or OncePerCompany gets the
                                // profile page with FromLogin=true and no prevCtxUrl.
                                if (recurrence == RecurrenceTypeDataContract.OncePerLogin)
                                {
                                    url = ConfigurationManager.AppSettings["UserProfileSettingsPage"];
                                    url = AddPrevCtxUrlToBaseUrl(url);
                                }
                                else if (recurrence == RecurrenceTypeDataContract.OncePerCompany)
                                {
                                    url = string.Format(ConfigurationManager.AppSettings["CompanySettingsPage"], p_userContext.CurrentCompanyCode);
                                }
                                else // (recurrence == RecurrenceTypeDataContract.OncePerLoginNonDismisable)
                                {
                                    url = ConfigurationManager.AppSettings["UserProfileSettingsPage"] + "?FromLogin=true";
                                }
                            }
                        }
                        else //current company is empty or user representative list is empty
                        {
                            // Without a current company, the rule applies whatever the scope, and
                            // only recurrence selects the page: non-dismissable and once-per-login
                            // go to the profile page, and any other value falls back to the
                            // create-or-add-company page.
                            if (recurrence == RecurrenceTypeDataContract.OncePerLoginNonDismisable)
                            {
                                url = ConfigurationManager.AppSettings["UserProfileSettingsPage"];
                                if (p_userContext.IsFirstLogin)
                                {
                                    url = url + "?FromLogin=true&IsFirstLogin=true";
                                    if (p_userContext.WasCreatedByOthers)
                                    {
                                        url = url + "&WasCreatedByOthers=true";
                                    }
                                    else
                                    {
                                        // Company code and name from the incoming query string are
                                        // forwarded URL-encoded, and only when present and
                                        // non-empty.
                                        if (this.Request.QueryString != null
                                            && this.Request.QueryString.AllKeys.Contains("CompanyCode")
                                            && this.Request.QueryString["CompanyCode"] != null
                                            && this.Request.QueryString["CompanyCode"] != "")
                                        {
                                            url = url + "&RedirectCompanyCode=" + HttpUtility.UrlEncode(this.Request.QueryString["CompanyCode"]);

                                        }
                                        if (this.Request.QueryString != null
                                            && this.Request.QueryString.AllKeys.Contains("CompanyName")
                                            && this.Request.QueryString["CompanyName"] != null
                                            && this.Request.QueryString["CompanyName"] != "")
                                        {
                                            url = url + "&RedirectCompanyName=" + HttpUtility.UrlEncode(this.Request.QueryString["CompanyName"]);
                                        }
                                    }
                                }
                                else
                                {
                                    url = AddPrevCtxUrlToBaseUrl(url);
                                }
                            }
                            else if (recurrence == RecurrenceTypeDataContract.OncePerLogin)
                            {
                                url = ConfigurationManager.AppSettings["UserProfileSettingsPage"];
                                url = AddPrevCtxUrlToBaseUrl(url);
                            }
                            else
                            {
                                // just redirect as it was
                                url = RedirectToCreateAddCompany(p_userContext);

                            }
                        }
                    }
                    else
                    {
                        // Fallback order when no rule applies or this is a first login: the first
                        // login goes to company creation, then pending invitations or a missing
                        // company go to GetStartedPage, then active platform notifications (unless
                        // disabled for the user) go to the alerts page; otherwise no redirect.
                        if (p_userContext.IsFirstLogin)
                        {
                            url = RedirectToCreateAddCompany(p_userContext);
                        }
                        else if ((response != null && response.QueryResult != null && response.QueryResult.Count > 0) || string.IsNullOrWhiteSpace(p_userContext.CurrentCompanyCode))
                        {
                            url = ConfigurationManager.AppSettings["GetStartedPage"];
                        }
                        else if (UserHasActiveNotifications(p_userContext) && !p_userContext.DisablePlatformNotifications)
                        {
                            // prevCtxUrl is the URL-encoded original request URL, so the alerts
                            // page can send the user back to where they started.
                            url = string.Format("~/PlatformAlerts/PlatformAlertUserNotification/Index?prevCtxUrl={0}", HttpUtility.UrlEncode(Request.Url.OriginalString));
                        }
                    }

                    if (!string.IsNullOrEmpty(url))
                    {
                        // Passing false leaves the current request running to completion instead
                        // of ending it immediately; the redirect status and Location header are
                        // still set.
                        Response.Redirect(url, false);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the first-login page: FirstLoginPageThrowOther for users created by others,
        /// otherwise FirstLoginPage with the incoming CompanyCode and CompanyName forwarded.
        /// Example: FirstLoginPage "~/Start" with query CompanyCode "A B" and CompanyName "X"
        /// yields "~/Start?CompanyCode=A+B&amp;CompanyName=X".
        /// </summary>
        private string RedirectToCreateAddCompany(UserContext p_userContext)
        {
            string url;
            if (p_userContext.WasCreatedByOthers)
            {
                url = ConfigurationManager.AppSettings["FirstLoginPageThrowOther"];
            }
            else
            {
                url = ConfigurationManager.AppSettings["FirstLoginPage"];

                if (this.Request.QueryString != null
                    && this.Request.QueryString.AllKeys.Contains("CompanyCode")
                    && this.Request.QueryString["CompanyCode"] != null
                    && this.Request.QueryString["CompanyCode"] != "")
                {
                    url = url + "?CompanyCode=" + HttpUtility.UrlEncode(this.Request.QueryString["CompanyCode"]);

                }
                if (this.Request.QueryString != null
                    && this.Request.QueryString.AllKeys.Contains("CompanyName")
                    && this.Request.QueryString["CompanyName"] != null
                    && this.Request.QueryString["CompanyName"] != "")
                {
                    // The separator depends on whether a "?" is already in the URL, so CompanyName
                    // alone yields "?CompanyName=..." and after CompanyCode it yields
                    // "&CompanyName=...".
                    url = url + ((url != null && url.Contains("?")) ? "&" : "?") + "CompanyName=" + HttpUtility.UrlEncode(this.Request.QueryString["CompanyName"]);
                }
            }
            return url;
        }

        /// <summary>
        /// Opens and disposes a platform alerts client for a single yes/no query built by
        /// PreparePlatformAlertUserHasActiveNotificationsRequestMessage.
        /// </summary>
        private Boolean UserHasActiveNotifications(UserContext p_ctx)
        {
            PlatformAlertUserHasActiveNotificationsResponseMessage response = null;

            using (PlatformAlertsServiceClient client = new PlatformAlertsServiceClient())
            {
                response = client.PlatformAlertUserHasActiveNotifications(PreparePlatformAlertUserHasActiveNotificationsRequestMessage(p_ctx));
            }

            // return is considered FALSE if anything in the response is null
            return response != null && response.QueryResult != null && response.QueryResult.HasActiveNotifications;
        }

        /// <summary>
        /// Builds the query for the user's active platform alerts as of the current UTC time,
        /// scoped to the user code and current company.
        /// </summary>
        private PlatformAlertUserHasActiveNotificationsRequestMessage PreparePlatformAlertUserHasActiveNotificationsRequestMessage(UserContext p_ctx)
        {
            PlatformAlertUserHasActiveNotificationsRequestMessage request = new PlatformAlertUserHasActiveNotificationsRequestMessage(p_ctx);

            request.QueryParameters = new PlatformAlertUserHasActiveNotificationsQueryParametersDataContract();
            request.QueryParameters.SystemDate = DateTime.UtcNow;
            request.QueryParameters.UserCode = p_ctx.UserCode;
            // If CurrentCompanyCode is not set, it does not matter for current business logic.
            request.QueryParameters.UserCompanyCode = p_ctx.CurrentCompanyCode;

            return request;
        }

        private string AddPrevCtxUrlToBaseUrl(string url)
        {
            // Request.Url.Authority leaves out the default port, and trimming the trailing slash
            // before adding one keeps a root application ("/") from producing "//".
            string webApplicationUrl = Request.Url.Scheme + "://" + Request.Url.Authority + Request.ApplicationPath.TrimEnd('/') + "/";

            Uri uri = new Uri(url);

            UriBuilder uriBuilder = new UriBuilder(uri);

            // Setting the port to -1 keeps UriBuilder from writing the port value.
            uriBuilder.Port = -1;

            // The query is HTML-decoded before parsing so that encoded separators such as "&amp;"
            // are split into separate arguments rather than read as one key.
            var args = System.Web.HttpUtility.ParseQueryString(System.Net.WebUtility.HtmlDecode(uriBuilder.Query));

            // Assigning through the indexer replaces an existing prevCtxUrl value instead of
            // adding a second one; the collection's ToString URL-encodes the values when the query
            // is rebuilt.
            args["prevCtxUrl"] = webApplicationUrl;

            uriBuilder.Query = args.ToString();

            url = uriBuilder.ToString();
            return url;
        }

        #endregion

        #endregion
    }
}
