/*
 * Holds the signed-in user's identity, company, language, skin and navigation state for one
 * request, built either from the current claims principal, from a given claims identity, or from
 * plain user and company values. Every constructor stores the new instance as the request's
 * current context, and the static CurrentUserContext reads it back through RequestHelper. Menu,
 * quick-access, page-configuration and credit data are filtered or rebuilt from the per-user
 * UserSessionResourceProvider that SessionResourceProvider loads through
 * UserResourceConfigurationCacheManager. That provider is only fetched when UserCode is set, so
 * the Set methods and LoadApplicationProfile need it. SetCreditEvent relies on
 * LoadApplicationProfile having created the credit dictionary first. The Get methods near the end
 * implement IRequestCaller, and they add fallbacks for culture and language.
 */
using Microsoft.IdentityModel.Claims;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using Fenlalio.CommonLibrary.ApplicationProfileConfiguration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;

namespace Fenlalio.CommonLibrary.MvcLib.STS
{
    /// <summary>
    /// Marked serializable so the whole context can be persisted between requests; only the session
    /// resource provider field is excluded from serialization.
    /// </summary>
    [Serializable]
    public class UserContext : IRequestCaller
    {
        /// <summary>
        /// RequestHelper key under which the current context is stored; the static
        /// CurrentUserContext property reads and writes it.
        /// </summary>
        private static string FENLALIO_USER_CONTEXT = "VORTALUSERCONTEXT";
        public const string USER_CONTEXT_SESSION_KEY = "UserContext";
        /// <summary>
        /// RequestHelper key under which the per-user resource provider is cached for the request,
        /// separate from the context itself.
        /// </summary>
        private static string FENLALIO_USER_SESSION_CONTEXT = "VORTALUSERSESSIONRESOURCEPROVIDER";
        /// <summary>
        /// Name of the app setting that, when non-blank, overrides the per-user original skin for
        /// every user.
        /// </summary>
        private const string APPLICATION_STATIC_SKIN = "ApplicationStaticSkin";
        /// <summary>
        /// Sentinel value that IsLoginAs compares LoginGUID against.
        /// </summary>
        public const string LOGIN_AS_GUID = "LOGIN_AS_GUID";

        #region Private Fields
        /// <summary>
        /// Set only by the constructor that reads Thread.CurrentPrincipal; it stays null for the
        /// other constructors, and GetAdministriveMode then returns None.
        /// </summary>
        private readonly IClaimsIdentity _claimsIdentity;
        private readonly string _username;
        private readonly string _userCode;
        private readonly string _authenticationMethod;
        /// <summary>
        /// Read from the access-code claim; both UserAccessCode and DelegatedUserCode return this
        /// same value.
        /// </summary>
        private readonly string _userAccessCode;
        private readonly string _userAccessId;
        private AdministrativeModesDataContract _administratorMode;
        private string _loginSkinCode;
        private bool _isLoggedInMarketplace;
        private bool _mustChangePassword;
        private bool _disablePlatformNotifications;
        private string _currentCompanyCode;
        private string _currentCompanyName;
        private string _mainCategorizationSystemCode;
        private string _countryCode;
        private string _loginGUID;
        private string _cultureCode;
        private string _currentLanguage;
        private string _defaultLanguageCode;
        private string _userTimeZoneCode;
        private string _displayName;
        private string _cat;
        private string _processCodeBuyerSide;
        private string _processCodeSupplierSide;
        private string _currentScope;
        private string _currentMarket;
        private List<CompanyListItem> _companyList;
        private bool _isFirstLogin;
        private bool _inHighContrastMode;
        private bool _communityUserContextLoaded;
        private string _originalSkinCode;
        private string _originalSkinFolder;
        private string _defaultMarketplaceConfiguration;
        private string _currentPortalCode;
        private string _currentPortalType;
        private string _currentMarketplaceConfiguration;
        private bool _wasCreatedByOthers = false;
        private ExportFormatDataContract _exportFormat;
        private UserContextDisplaySettings displaySettings;
        private string _remoteHostAddress;
        private string _sessionId;
        private bool _marketplaceUserContextLoaded;
        private int _feedsCounter;
        private List<MenuItemDataContract> _menuItems;
        private List<MenuItemDataContract> _topMenuItems;
        private List<QuickAccessAreaDataContract> _quickAccessAreas;
        private List<MenuItemDataContract> _quickAccessLinks;
        private List<String> _searchFiltersList;
        private PageConfigurations _pageConfigurations;
        private List<UserRuntimeSettingList> _userRuntimeSetting;
        private Dictionary<string, List<CreditEntryInfo>> _creditParameterization;
        #endregion Private Fields

        #region Public Attributes
        private long? _customizedProfileId = null;
        /// <summary>
        /// Set back to false when the resource provider's version date changes and by
        /// ClearApplicationProfile; nothing in this class sets it to true, so callers flip it after
        /// loading a profile.
        /// </summary>
        public bool IsApplicationProfileLoaded;
        /// <summary>
        /// Exposed through a getter-only property that returns this same set, so callers add
        /// acknowledgements directly to it.
        /// </summary>
        private HashSet<string> _videoTutorialAcknowledges = new HashSet<string>();
        private DateTime? _lastRefreshCounter = null;
        private long _currentAppUserId;
        /// <summary>
        /// Excluded from serialization; the SessionResourceProvider getter re-reads it from request
        /// storage on every call, so a deserialized context does not depend on it.
        /// </summary>
        [NonSerialized]
        private UserSessionResourceProvider _sessionResourceProvider;
        #endregion

        /// <summary>
        /// Names of applications that have already been sent the sign-in notification for this
        /// context; both methods that use it reject a null name, so a null entry never gets stored.
        /// </summary>
        private readonly HashSet<ApplicationNamesEnum?> _raisedSessionStartEventApplicationNames 
                        = new HashSet<ApplicationNamesEnum?>(); 

        #region Constructors
        /// <summary>
        /// Builds the context from the claims principal on the current thread. It throws if that
        /// principal is not claims-based.
        /// </summary>
        public UserContext(string remoteHostAddress, string userSessionId)
        {
            if (Thread.CurrentPrincipal is IClaimsPrincipal)
            {
                // Only the first identity of the principal is read; any further identities are
                // ignored.
                _claimsIdentity = ((IClaimsPrincipal)Thread.CurrentPrincipal).Identities[0];
                if (_claimsIdentity.Claims.Count > 0)
                {
                    // These four claims are required whenever the identity has claims:
                    // FirstOrDefault returns null for a missing claim, and reading Value on that
                    // null throws a NullReferenceException.
                    _userCode = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserCode")).Value;

                    _authenticationMethod = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://schemas.microsoft.com/ws/2008/06/identity/claims/authenticationmethod")).Value;

                    _userAccessCode = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserAccessCode")).Value;

                    _userAccessId = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserAccessId")).Value;

                    // Must run after _claimsIdentity is assigned, because GetAdministriveMode
                    // reads that field and returns None while it is still null.
                    _administratorMode = GetAdministriveMode();

                    // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                    // FormatException for any other text, so the claim value must be one of these
                    // two words.
                    _mustChangePassword = Convert.ToBoolean(_claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/MustChangePassword")).Value);

                    _disablePlatformNotifications = Convert.ToBoolean(_claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/DisablePlatformNotifications")).Value);

                    // The claims from here on are optional: each field keeps its default (null or
                    // false) when its claim is absent.
                    var entityClaim = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyCode"));
                    if (entityClaim != null)
                    {
                        _currentCompanyCode = entityClaim.Value;
                    }
                    var companyNameClaim = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyName"));
                    if (companyNameClaim != null)
                    {
                        _currentCompanyName = companyNameClaim.Value;
                    }

                    var loginSkinClaim = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoginSkinCode"));
                    if (loginSkinClaim != null)
                        _loginSkinCode = loginSkinClaim.Value;

                    var defaultMarketplaceConfigurationClaim = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/DefaultMarketplaceConfiguration"));
                    if (defaultMarketplaceConfigurationClaim != null)
                        _defaultMarketplaceConfiguration = defaultMarketplaceConfigurationClaim.Value;

                    var currentLanguageClaim = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/CurrentLanguage"));
                    if (currentLanguageClaim != null)
                    {
                        _currentLanguage = currentLanguageClaim.Value;
                    }

                    var loggedInMarketplaceClaim = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInMarketplaceApplication"));
                    {
                        if (loggedInMarketplaceClaim != null)
                        {
                            _isLoggedInMarketplace = Convert.ToBoolean(loggedInMarketplaceClaim.Value);
                        }
                    }

                    var loginGuidClaim = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoginGUID"));
                    if (loginGuidClaim != null)
                    {
                        _loginGUID = Convert.ToString(loginGuidClaim.Value);
                    }
                    var catClaim = _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCATNumber"));
                    if (catClaim != null)
                    {
                        _cat = Convert.ToString(catClaim.Value);
                    }
                }
                // The name is taken even when the identity carries no claims, in which case every
                // claim-based field keeps its default.
                _username = _claimsIdentity.Name;
            }
            else
            {
                // A non-claims principal (for example an anonymous or Windows principal) cannot
                // produce a context through this constructor.
                throw new Exception();
            }
            // Registering the instance as the request's current context happens before the address
            // and session id are assigned, so readers of CurrentUserContext see the same object
            // once the constructor completes.
            CurrentUserContext = this;
            _remoteHostAddress = remoteHostAddress;
            _sessionId = userSessionId;
        }

        /// <summary>
        /// Builds the context from an explicit claims identity. It reads only user, authentication,
        /// access and company claims. Note that the session id comes before the remote address
        /// here, which is the reverse of the first constructor.
        /// </summary>
        public UserContext(ClaimsIdentity claimsIdentity, string userSessionId, string remoteHostAddress)
        {
            // As in the first constructor, the first four claims must be present whenever the
            // identity has any claims at all.
            if (claimsIdentity.Claims.Count > 0)
            {
                _userCode = claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserCode")).Value;

                _authenticationMethod = claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://schemas.microsoft.com/ws/2008/06/identity/claims/authenticationmethod")).Value;

                _userAccessCode = claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserAccessCode")).Value;

                _userAccessId = claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserAccessId")).Value;

                Claim entityClaim = claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyCode"));
                if (entityClaim != null)
                {
                    _currentCompanyCode = entityClaim.Value;
                }
                var companyNameClaim = claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyName"));
                if (companyNameClaim != null)
                {
                    _currentCompanyName = companyNameClaim.Value;
                }
            }
            // _claimsIdentity is not stored, so AdministratorMode stays at its default and
            // GetAdministriveMode returns None for this context.
            _username = claimsIdentity.Name;
            CurrentUserContext = this;
            _remoteHostAddress = remoteHostAddress;
            _sessionId = userSessionId;
        }

        /// <summary>
        /// Builds a context without claims, for callers that already know the user and company. The
        /// login skin is taken from the DefaultSiteConfigurationName app setting.
        /// </summary>
        public UserContext(string remoteHostAddress, string userSessionId, string username, string companyCode)
        {
            _username = username;
            _currentCompanyCode = companyCode;
            _loginSkinCode = ConfigurationManager.AppSettings["DefaultSiteConfigurationName"];
            CurrentUserContext = this;
            _remoteHostAddress = remoteHostAddress;
            _sessionId = userSessionId;
        }

        /// <summary>
        /// Same as the previous constructor but also sets the user code, which
        /// SessionResourceProvider needs before it can load the per-user resources.
        /// </summary>
        public UserContext(string remoteHostAddress, string userSessionId, string username, string usercode, string companyCode)
        {
            _username = username;
            _userCode = usercode;
            _currentCompanyCode = companyCode;
            _loginSkinCode = ConfigurationManager.AppSettings["DefaultSiteConfigurationName"];
            CurrentUserContext = this;
            _remoteHostAddress = remoteHostAddress;
            _sessionId = userSessionId;
        }
        #endregion Constructors

        #region Public Methods
        public string LoginSkinCode
        {
            get { return _loginSkinCode; }
            set { _loginSkinCode = value; }
        }

        public string UserName
        {
            get { return _username; }
        }

        public string UserCode
        {
            get { return _userCode; }
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        public string AuthenticationMethod
        {
            get { return _authenticationMethod; }
        }

        public bool IsLoggedInMarketplace
        {
            get { return _isLoggedInMarketplace; }
        }

        /// <summary>
        /// Returns the access code, exactly like UserAccessCode; there is no separate
        /// delegated-user field.
        /// </summary>
        public string DelegatedUserCode
        {
            get { return _userAccessCode; }
        }

        public string UserAccessCode
        {
            get { return _userAccessCode; }
        }

        public string UserAccessId
        {
            get { return _userAccessId; }
        }

        public AdministrativeModesDataContract AdministratorMode
        {
            get { return _administratorMode; }
            set { _administratorMode = value; }
        }

        public ExportFormatDataContract ExportFormat
        {
            get { return _exportFormat; }
            set { _exportFormat = value; }
        }

        /// <summary>
        /// True for any mode other than None, including a mode set later through the
        /// AdministratorMode setter.
        /// </summary>
        public bool InAnAdministratorMode
        {
            get
            {
                return AdministratorMode != AdministrativeModesDataContract.None;
            }
        }

        public string CurrentCompanyCode
        {
            get { return _currentCompanyCode; }
            set { _currentCompanyCode = value; }
        }

        public string CurrentCompanyName
        {
            get { return _currentCompanyName; }
            set { _currentCompanyName = value; }
        }

        public string MainCategorizationSystemCode
        {
            get { return _mainCategorizationSystemCode; }
            set { _mainCategorizationSystemCode = value; }
        }

        /// <summary>
        /// The tag es-419 is stored as es-CO. Any other value, null included, is stored unchanged.
        /// Example: setting "es-419" and then reading gives "es-CO", while "pt-BR" reads back as
        /// "pt-BR".
        /// </summary>
        public string CultureCode
        {
            get { return _cultureCode; }
            set
            {
                if (value != null && value.Equals("es-419"))
                {
                    _cultureCode = "es-CO";
                }
                else
                {
                    _cultureCode = value;
                }
            }
        }

        /// <summary>
        /// Applies the same es-419 to es-CO mapping as CultureCode, so language and culture stay
        /// consistent when both come from the same source.
        /// </summary>
        public string CurrentLanguage
        {
            get { return _currentLanguage; }
            set
            {
                if (value != null && value.Equals("es-419"))
                {
                    _currentLanguage = "es-CO";
                }
                else
                {
                    _currentLanguage = value;
                }
            }
        }

        public string DefaultLanguage
        {
            get { return _defaultLanguageCode; }
            set { _defaultLanguageCode = value; }
        }

        public string UserTimeZoneCode
        {
            // Falls back to the master time zone when no user zone was set; an empty string is
            // returned as is, because only null triggers the fallback.
            get
            {
                if (_userTimeZoneCode == null)
                    return CommonCultureHelper.MasterTimeZoneCode;
                return _userTimeZoneCode;
            }
            set { _userTimeZoneCode = value; }
        }

        public bool InHighContrastMode
        {
            get { return _inHighContrastMode; }
            set { _inHighContrastMode = value; }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public string CAT
        {
            get { return _cat; }
            set { _cat = value; }
        }

        public string CurrentProcessCodeBuyerSide
        {
            get { return _processCodeBuyerSide; }
            set { _processCodeBuyerSide = value; }
        }

        public string CurrentProcessCodeSupplierSide
        {
            get { return _processCodeSupplierSide; }
            set { _processCodeSupplierSide = value; }
        }

        public bool IsFirstLogin
        {
            get { return _isFirstLogin; }
            set { _isFirstLogin = value; }
        }

        public bool MustChangePassword
        {
            get { return _mustChangePassword; }
            set { _mustChangePassword = value; }
        }

        public bool DisablePlatformNotifications
        {
            get
            {
                return _disablePlatformNotifications;
            }
        }

        public bool CommunityUserContextLoaded
        {
            get { return _communityUserContextLoaded; }
            set { _communityUserContextLoaded = value; }
        }

        public string DefaultMarketplaceConfiguration
        {
            get { return _defaultMarketplaceConfiguration; }
        }

        public DateTime? lastRefreshCounter
        {
            get { return _lastRefreshCounter; }
            set { _lastRefreshCounter = value; }
        }

        public int FeedsCounter
        {
            get { return _feedsCounter; }
            set { _feedsCounter = value; }
        }

        public string RemoteHostAddress
        {
            get { return _remoteHostAddress; }
        }

        public string CurrentScope
        {
            get { return _currentScope; }
            set { _currentScope = value; }
        }

        public string CurrentMarket
        {
            get { return _currentMarket; }
            set { _currentMarket = value; }
        }

        public string CurrentPortalCode
        {
            get { return _currentPortalCode; }
            set { _currentPortalCode = value; }
        }

        public string CurrentPortalType
        {
            get { return _currentPortalType; }
            set { _currentPortalType = value; }
        }

        public string CurrentMarketplaceConfiguration
        {
            get { return _currentMarketplaceConfiguration; }
            set { _currentMarketplaceConfiguration = value; }
        }

        public bool WasCreatedByOthers
        {
            get { return _wasCreatedByOthers; }
            set { _wasCreatedByOthers = value; }
        }

        public List<CompanyListItem> CompanyList
        {
            get { return _companyList; }
            set { _companyList = value; }
        }

        /// <summary>
        /// False for both a null list and an empty list, so callers need no separate null check.
        /// </summary>
        public bool HasCompanies
        {
            get { return _companyList != null && _companyList.Count > 0; }
        }

        public long? CustomizedProfileId
        {
            get { return _customizedProfileId; }
            set { _customizedProfileId = value; }
        }

        public bool MarketplaceUserContextLoaded
        {
            get { return _marketplaceUserContextLoaded; }
            set { _marketplaceUserContextLoaded = value; }
        }

        public long CurrentAppUserId
        {
            get { return _currentAppUserId; }
            set { _currentAppUserId = value; }
        }

        /// <summary>
        /// High contrast mode overrides every other skin choice. Otherwise the result is the
        /// static-skin setting if present, else the user's original skin.
        /// </summary>
        public string OriginalSkinCodeForStyles
        {
            get
            {
                if (InHighContrastMode == true)
                {
                    return "HighContrast";
                }
                return OriginalSkinCode;
            }
        }

        public string OriginalSkinCode 
        {
            // When the ApplicationStaticSkin app setting is non-blank, it replaces the stored skin
            // for all users. The setter still records the user's value, which becomes visible
            // again once the setting is blank.
            get
            {
                if (!string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings[APPLICATION_STATIC_SKIN]))
                {
                    return ConfigurationManager.AppSettings[APPLICATION_STATIC_SKIN];
                }
                return _originalSkinCode;
            }
            set { _originalSkinCode = value; }
        }

        public string ApplicationStaticSkinCode
        {
            get
            {
                return ConfigurationManager.AppSettings[APPLICATION_STATIC_SKIN];
            }
        }

        public List<UserRuntimeSettingList> UserRuntimeSetting
        {
            get { return _userRuntimeSetting; }
            set { _userRuntimeSetting = value; }
        }

        public DateTime SessionResourceCreatedDate { get; set; }

        /// <summary>
        /// Looks up the provider in request storage. It reloads the provider from the cache keyed
        /// by UserCode when none is stored yet or when the stored one belongs to another company.
        /// It also detects provider version changes.
        /// </summary>
        public UserSessionResourceProvider SessionResourceProvider
        {
            get
            {               
                _sessionResourceProvider = (UserSessionResourceProvider)RequestHelper.GetData(FENLALIO_USER_SESSION_CONTEXT);
                // Without a user code nothing is loaded, and the getter returns whatever request
                // storage held, possibly null, which makes the Set methods below fail.
                if (UserCode != null)
                {
                    // Comparing the company code forces a reload after CurrentCompanyCode changes,
                    // so the menus and widgets match the newly selected company.
                    if (_sessionResourceProvider == null || _sessionResourceProvider.CompanyCode != CurrentCompanyCode)
                    {
                        _sessionResourceProvider = UserResourceConfigurationCacheManager.Instance.Get(UserCode);
                        RequestHelper.SetData(FENLALIO_USER_SESSION_CONTEXT, _sessionResourceProvider);
                    }
                }
                // A new provider version date marks the loaded application profile as stale.
                // Example: a cached provider with a later VersionDate than
                // SessionResourceCreatedDate updates the date and sets IsApplicationProfileLoaded
                // to false.
                if (_sessionResourceProvider != null && _sessionResourceProvider.VersionDate != SessionResourceCreatedDate)
                {
                    SessionResourceCreatedDate = _sessionResourceProvider.VersionDate;
                    IsApplicationProfileLoaded = false;
                }
                return _sessionResourceProvider;
            }
        }

        /// <summary>
        /// Per-request access point for the current context; the getter returns null until a
        /// constructor or the setter stores an instance for the request.
        /// </summary>
        public static UserContext CurrentUserContext 
        {
            get { return (UserContext)RequestHelper.GetData(FENLALIO_USER_CONTEXT); }
            set { RequestHelper.SetData(FENLALIO_USER_CONTEXT, value); }
        }

        public virtual HashSet<string> VideoTutorialAcknowledges
        {
            get { return _videoTutorialAcknowledges; }
        }

        public string LoginGUID
        {
            get { return _loginGUID; }
        }

        /// <summary>
        /// Created lazily on first read, so the getter never returns null even after
        /// deserialization.
        /// </summary>
        public UserContextDisplaySettings DisplaySettings
        {
            get
            {
                if (displaySettings == null)
                {
                    displaySettings = new UserContextDisplaySettings();
                }

                return displaySettings;
            }
        }
        #endregion Public Methods

        /// <summary>
        /// Read-only; it is assigned by SetPageConfigurations, which also prunes the stored object
        /// in place.
        /// </summary>
        public PageConfigurations PageConfigurations
        {
            get
            {
                return _pageConfigurations;
            }
        }

        public List<MenuItemDataContract> QuickAccessLinks
        {
            get
            {
                return _quickAccessLinks;
            }
        }

        public string ApplicationProfileName
        {
            get;
            set;
        }
        public string MainApplicationProfileName
        {
            get;
            set;
        }
        public long? ApplicationProfileId
        {
            get;
            set;
        }

        /// <summary>
        /// Rebuilds MenuItems and TopMenuItems from the provider's menu. In excluded mode it keeps
        /// every item not listed; otherwise it keeps Image items, their children and the listed
        /// items. It then applies the explicit top-menu list or the defaults, adds the fixed items
        /// and sorts the top menu by Order. Items match on Name and ScreenCode.
        /// </summary>
        public void SetMenuItems(bool excludedMode, CustomList<MenuItemUpdateDataContract> topMenuItems, CustomList<MenuItemUpdateDataContract> excludedMenuItems, CustomList<MenuItemUpdateDataContract> includedMenuItems)
        {
            MenuItemDataContract auxMenuItemToCompare;
            MenuItemUpdateDataContract aux = null;

            // Both lists are replaced, not cleared, so any list a caller obtained earlier keeps
            // its old contents.
            MenuItems = new List<MenuItemDataContract>();
            TopMenuItems = new List<MenuItemDataContract>();

            // Shallow copy of the provider's menu list: the list is new, but the items are the
            // same objects the provider holds.
            List<MenuItemDataContract> originalMenuItems = new List<MenuItemDataContract>(SessionResourceProvider.MenuItems);

            // Excluded mode keeps every original item that has no Name and ScreenCode match in the
            // excluded list; a null list therefore keeps everything.
            if (excludedMode)
            {
                if (excludedMenuItems == null)
                {
                    excludedMenuItems = new CustomList<MenuItemUpdateDataContract>();
                }

                foreach (MenuItemDataContract item in originalMenuItems)
                {
                    aux = excludedMenuItems.FirstOrDefault(inList => inList.Name == item.Name && inList.ScreenCode == item.ScreenCode);
                    if (aux == null)
                    {
                        if (item.Type == MenuItemTypeDataContract.TopItem)
                        {
                            // Top items are inserted at index 0 of both lists, so their relative
                            // order is reversed. For example, originals T1, T2 produce T2, T1
                            // ahead of the other items. The final sort by Order decides the top
                            // menu's final sequence.
                            MenuItems.Insert(0, item);
                            TopMenuItems.Insert(0, item);
                        }
                        else
                        {
                            MenuItems.Add(item);
                        }

                    }
                }
            }
            else
            {
                if (includedMenuItems == null)
                {
                    includedMenuItems = new CustomList<MenuItemUpdateDataContract>();
                }

                auxMenuItemToCompare = null;
                // In included mode, every Image item is kept whether or not it is listed.
                List<MenuItemDataContract> menuItems = new List<MenuItemDataContract>(SessionResourceProvider.MenuItems.Where(inList => inList.Type == MenuItemTypeDataContract.Image));
                MenuItems.AddRange(menuItems);

                // Adds the direct children of those Image items, meaning items whose ParentItemId
                // equals an Image item's Id, in the provider's menu order; grandchildren are not
                // followed.
                var joinedChildrenItems = SessionResourceProvider.MenuItems.Join(menuItems,
                             child => child.ParentItemId,
                             parent => parent.Id,
                             (child, parent) => child);

                MenuItems.AddRange(joinedChildrenItems);

                // Only originals that match an entry in the included list are added; a null
                // included list leaves just the Image items and their children.
                foreach (MenuItemDataContract item in originalMenuItems)
                {
                    aux = includedMenuItems.FirstOrDefault(inList => inList.Name == item.Name && inList.ScreenCode == item.ScreenCode);
                    if (aux != null)
                    {
                        if (item.Type == MenuItemTypeDataContract.TopItem)
                        {
                            // The existence checks stop an item already added as an Image child
                            // from appearing twice.
                            if (!MenuItems.Exists((list => list.Name == aux.Name && list.ScreenCode == aux.ScreenCode)))
                            {
                                MenuItems.Insert(0, item);
                            }
                            if (!TopMenuItems.Exists((list => list.Name == aux.Name && list.ScreenCode == aux.ScreenCode)))
                            {
                                TopMenuItems.Insert(0, item);
                            }
                        }
                        else
                        {
                            if (!MenuItems.Exists((list => list.Name == aux.Name && list.ScreenCode == aux.ScreenCode)))
                            {
                                MenuItems.Add(item);
                            }
                        }
                    }
                }
            }

            // A non-empty explicit top-menu list adds each matching original top item, in the
            // list's order, and copies the list's Order onto it.
            if (topMenuItems != null && topMenuItems.Count > 0)
            {

                foreach (MenuItemUpdateDataContract item in topMenuItems)
                {
                    auxMenuItemToCompare = originalMenuItems.FirstOrDefault(
                        inList => inList.Name == item.Name
                        && inList.ScreenCode == item.ScreenCode
                        && inList.Type == MenuItemTypeDataContract.TopItem
                        );
                    if (auxMenuItemToCompare != null)
                    {
                        TopMenuItems.Add(auxMenuItemToCompare);
                        // This sets Order on the shared item object, so the provider's own menu
                        // item carries the new Order afterwards.
                        auxMenuItemToCompare.Order = item.Order;
                    }
                }
            }
            else if (!ApplicationProfileId.HasValue || ApplicationProfileId.Value == 0)
            {
                var defaultMenuItems = originalMenuItems.Where(
                    inList => inList.Type == MenuItemTypeDataContract.TopItem && inList.Default);
                int count = 0;

                foreach (MenuItemDataContract item in defaultMenuItems)
                {
                    TopMenuItems.Add(item);
                    count++;
                    // Caps the defaults at six items; for example, eight default top items yield
                    // only the first six.
                    if (count == 6)
                    {
                        break;
                    }
                }
            }

            //Add Fixed Items in case they're not part of the list
            List<MenuItemDataContract> auxiliarMenuItems = new List<MenuItemDataContract>(SessionResourceProvider.FixedMenuItems);
            // Fixed items are added only when MenuItems has no item with the same ScreenCode and
            // Name. A fixed top item goes to the front of both lists. Any other fixed item is
            // appended to both lists, so non-top fixed items also appear in the top menu.
            foreach (MenuItemDataContract item in auxiliarMenuItems)
            {
                var auxiliarFixedItem =  MenuItems.FirstOrDefault(inList => inList.ScreenCode == item.ScreenCode && inList.Name == item.Name);
                if (auxiliarFixedItem == null)
                {
                    if (item.Type == MenuItemTypeDataContract.TopItem)
                    {
                        MenuItems.Insert(0, item);
                        TopMenuItems.Insert(0, item);
                    }
                    else
                    {
                        MenuItems.Add(item);
                        TopMenuItems.Add(item);
                    }
                }
            }
            //order iTems
            OrderTopMenuItemsByOrderProperty();
        }

        /// <summary>
        /// Same steps as the overload above, taking the create contract type instead of the update
        /// contract type; both carry Name, ScreenCode and Order for matching and ordering.
        /// </summary>
        public void SetMenuItems(bool excludedMode, CustomList<MenuItemCreateDataContract> topMenuItems, CustomList<MenuItemCreateDataContract> excludedMenuItems, CustomList<MenuItemCreateDataContract> includedMenuItems)
        {
            MenuItemDataContract auxMenuItemToCompare;
            MenuItemCreateDataContract aux = null;

            MenuItems = new List<MenuItemDataContract>();
            TopMenuItems = new List<MenuItemDataContract>();

            List<MenuItemDataContract> originalMenuItems = new List<MenuItemDataContract>(SessionResourceProvider.MenuItems);

            if (excludedMode)
            {
                if (excludedMenuItems == null)
                {
                    excludedMenuItems = new CustomList<MenuItemCreateDataContract>();
                }

                foreach (MenuItemDataContract item in originalMenuItems)
                {
                    aux = excludedMenuItems.FirstOrDefault(inList => inList.Name == item.Name && inList.ScreenCode == item.ScreenCode);
                    if (aux == null)
                    {
                        if (item.Type == MenuItemTypeDataContract.TopItem)
                        {
                            MenuItems.Insert(0, item);
                            TopMenuItems.Insert(0, item);
                        }
                        else
                        {
                            MenuItems.Add(item);
                        }

                    }
                }
            }
            else
            {
                if (includedMenuItems == null)
                {
                    includedMenuItems = new CustomList<MenuItemCreateDataContract>();
                }

                auxMenuItemToCompare = null;
                List<MenuItemDataContract> menuItems = new List<MenuItemDataContract>(SessionResourceProvider.MenuItems.Where(inList => inList.Type == MenuItemTypeDataContract.Image));
                MenuItems.AddRange(menuItems);

                var joinedChildrenItems = SessionResourceProvider.MenuItems.Join(menuItems,
                             child => child.ParentItemId,
                             parent => parent.Id,
                             (child, parent) => child);

                MenuItems.AddRange(joinedChildrenItems);

                foreach (MenuItemDataContract item in originalMenuItems)
                {
                    aux = includedMenuItems.FirstOrDefault(inList => inList.Name == item.Name && inList.ScreenCode == item.ScreenCode);
                    if (aux != null)
                    {
                        if (item.Type == MenuItemTypeDataContract.TopItem)
                        {
                            if (!MenuItems.Exists((list => list.Name == aux.Name && list.ScreenCode == aux.ScreenCode)))
                            {
                                MenuItems.Insert(0, item);
                            }
                            if (!TopMenuItems.Exists((list => list.Name == aux.Name && list.ScreenCode == aux.ScreenCode)))
                            {
                                TopMenuItems.Insert(0, item);
                            }
                        }
                        else
                        {
                            if (!MenuItems.Exists((list => list.Name == aux.Name && list.ScreenCode == aux.ScreenCode)))
                            {
                                MenuItems.Add(item);
                            }
                        }
                    }
                }
            }

            if (topMenuItems != null && topMenuItems.Count > 0)
            {

                foreach (MenuItemCreateDataContract item in topMenuItems)
                {
                    auxMenuItemToCompare = originalMenuItems.FirstOrDefault(
                        inList => inList.Name == item.Name
                        && inList.ScreenCode == item.ScreenCode
                        && inList.Type == MenuItemTypeDataContract.TopItem
                        );
                    if (auxMenuItemToCompare != null)
                    {
                        TopMenuItems.Add(auxMenuItemToCompare);
                        auxMenuItemToCompare.Order = item.Order;
                    }
                }
            }
            else if (!ApplicationProfileId.HasValue || ApplicationProfileId.Value == 0)
            {
                var defaultMenuItems = originalMenuItems.Where(
                    inList => inList.Type == MenuItemTypeDataContract.TopItem && inList.Default);
                int count = 0;

                foreach (MenuItemDataContract item in defaultMenuItems)
                {
                    TopMenuItems.Add(item);
                    count++;
                    if (count == 6)
                    {
                        break;
                    }
                }
            }

            //Add Fixed Items in case they're not part of the list
            List<MenuItemDataContract> auxiliarMenuItems = new List<MenuItemDataContract>(SessionResourceProvider.FixedMenuItems);
            foreach (MenuItemDataContract item in auxiliarMenuItems)
            {
                var auxiliarFixedItem = MenuItems.FirstOrDefault(inList => inList.ScreenCode == item.ScreenCode && inList.Name == item.Name);
                if (auxiliarFixedItem == null)
                {
                    if (item.Type == MenuItemTypeDataContract.TopItem)
                    {
                        MenuItems.Insert(0, item);
                        TopMenuItems.Insert(0, item);
                    }
                    else
                    {
                        MenuItems.Add(item);
                        TopMenuItems.Add(item);
                    }
                }
            }
            //order iTems
            OrderTopMenuItemsByOrderProperty();
        }

        /// <summary>
        /// Replaces TopMenuItems with a new list sorted ascending by Order. OrderBy is stable, so
        /// items with equal Order keep their current sequence. Example: Orders 3, 1, 1 (first 1 =
        /// A, second = B) become A(1), B(1), 3.
        /// </summary>
        private void OrderTopMenuItemsByOrderProperty()
        {
            var sorted = TopMenuItems.OrderBy(inList => inList.Order);
            TopMenuItems = new List<MenuItemDataContract>();
            TopMenuItems.AddRange(sorted);
        }

        /// <summary>
        /// Stores the given configuration and then prunes it in place. PageConfigurationHash maps
        /// an area key to a dictionary of side keys, and each side key maps to a list of widget
        /// keys. Widgets unknown to the provider are removed; for profile 0, widgets outside their
        /// default area and side are also removed. Sides and areas left empty are removed too.
        /// </summary>
        public void SetPageConfigurations(PageConfigurations pageConfigurations, long? profileId)
        {
            _pageConfigurations = pageConfigurations;

            // Copies the provider's widget dictionary, which requires SessionResourceProvider to
            // return a provider.
            Dictionary<string, DynamicItemDataContract> originalDynamicItems = new Dictionary<string, DynamicItemDataContract>(this.SessionResourceProvider.Widgets);

            if (pageConfigurations != null && this.PageConfigurations.PageConfigurationHash != null)
            {
                int i = 0;
                // Indices i, j and k advance only when nothing was removed at that position,
                // because each removal shifts the following entries down into the current index.
                while (i < this.PageConfigurations.PageConfigurationHash.Count)
                {
                    int j = 0;
                    while (j < this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.Count)
                    {
                        int k = 0;
                        while (k < this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.ElementAt(j)].Count)
                        {
                            // First removal: the widget key is not a provider widget. Second
                            // removal, only when profileId is 0: the widget's DefaultAreaType
                            // differs from the area key with dots removed, or its
                            // DefaultAreaSideType differs from the side key with dots removed.
                            // Example: an area key "A.B" is compared as "AB".
                            if (!originalDynamicItems.ContainsKey(this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.ElementAt(j)][k]))
                            {
                                this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.ElementAt(j)]
                                    .Remove(this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.ElementAt(j)][k]);
                            }
                            else if (profileId.HasValue && profileId.Value == 0 && (originalDynamicItems[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.ElementAt(j)][k]].DefaultAreaType !=
                                            this.PageConfigurations.PageConfigurationHash.ElementAt(i).Key.Replace(".", "")
                                            || originalDynamicItems[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.ElementAt(j)][k]].DefaultAreaSideType !=
                                            this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.ElementAt(j).Key.Replace(".", "")))
                            {
                                this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.ElementAt(j)]
                                    .Remove(this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.ElementAt(j)][k]);
                            }
                            else
                            {
                                k++;
                            }
                        }

                        // A side whose widget list became empty is dropped; otherwise j moves to
                        // the next side.
                        if (this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value[this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.ElementAt(j)].Count <= 0)
                        {
                            this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Remove(this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.ElementAt(j));
                        }
                        else
                        {
                            j++;
                        }
                    }
                    // An area with no sides left is dropped; otherwise i moves to the next area.
                    if (this.PageConfigurations.PageConfigurationHash.ElementAt(i).Value.Keys.Count <= 0)
                    {
                        this.PageConfigurations.PageConfigurationHash.Remove(this.PageConfigurations.PageConfigurationHash.ElementAt(i).Key);
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the quick-access areas. A non-empty list keeps only the entries whose Name is a
        /// key among the provider's areas, and it stores the passed entries themselves. Otherwise,
        /// when the configuration is not merged and no application profile is set, it uses up to
        /// four provider areas.
        /// </summary>
        public void SetQuickAccessConfiguration(List<QuickAccessAreaDataContract> entityList, bool isMerged)
        {
            // The list is always recreated first, so a merged call with an empty list leaves
            // QuickAccessConfiguration empty.
            _quickAccessAreas = new List<QuickAccessAreaDataContract>();
            Dictionary<string, QuickAccessAreaDataContract> originalQuickAccessAreas = new Dictionary<string, QuickAccessAreaDataContract>(SessionResourceProvider.QuickAccessAreas);
            if (entityList != null && entityList.Count > 0)
            {
                for (var i = 0; i < entityList.Count; i++)
                {
                    if (originalQuickAccessAreas.ContainsKey(entityList[i].Name))
                    {
                        QuickAccessConfiguration.Add(entityList[i]);
                    }
                }
            }
            else if (!isMerged)
            {
                // A set, non-zero ApplicationProfileId suppresses the defaults and leaves the list
                // empty.
                if (!ApplicationProfileId.HasValue || ApplicationProfileId.Value == 0)
                {
                    var quickAccessAreasList = originalQuickAccessAreas.Values;
                    int count = 0;
                    foreach (QuickAccessAreaDataContract item in quickAccessAreasList)
                    {
                        QuickAccessConfiguration.Add(item);
                        count++;
                        // Takes at most four areas, in the provider dictionary's enumeration
                        // order.
                        if (count == 4)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the quick-access links from the provider's links keyed by name. Named entries
        /// are looked up; without names, the first eleven provider links are used when no
        /// application profile is set.
        /// </summary>
        public void SetQuickAccessLinks(CustomList<MenuItemUpdateDataContract> entityList)
        {
            _quickAccessLinks = new List<MenuItemDataContract>();
            Dictionary<string, MenuItemDataContract> originalQuickAccessLinks = new Dictionary<string, MenuItemDataContract>(SessionResourceProvider.QuickAccessLinks);
            if (entityList != null && entityList.Count > 0)
            {
                for (var i = 0; i < entityList.Count; i++)
                {
                    if (originalQuickAccessLinks.ContainsKey(entityList[i].Name))
                    {
                        // Requested names missing from the provider are skipped silently. Found
                        // links are added as the result of MenuHelper.Clone rather than the
                        // provider's object.
                        QuickAccessLinks.Add(MenuHelper.Clone(originalQuickAccessLinks[entityList[i].Name]));
                    }
                }
            }
            else
            {
                // The default path adds the provider's own link objects without calling
                // MenuHelper.Clone, unlike the named path above.
                if (!ApplicationProfileId.HasValue || ApplicationProfileId.Value == 0)
                {
                    var quickAccessLinksList = originalQuickAccessLinks.Values;
                    int count = 0;
                    foreach (MenuItemDataContract item in quickAccessLinksList)
                    {
                        QuickAccessLinks.Add(item);
                        count++;
                        // Caps the defaults at eleven links; for example, fifteen provider links
                        // yield the first eleven in dictionary enumeration order.
                        if (count == 11)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the overload above, for the create contract type.
        /// </summary>
        public void SetQuickAccessLinks(CustomList<MenuItemCreateDataContract> entityList)
        {
            _quickAccessLinks = new List<MenuItemDataContract>();
            Dictionary<string, MenuItemDataContract> originalQuickAccessLinks = new Dictionary<string, MenuItemDataContract>(SessionResourceProvider.QuickAccessLinks);
            if (entityList != null && entityList.Count > 0)
            {
                for (var i = 0; i < entityList.Count; i++)
                {
                    if (originalQuickAccessLinks.ContainsKey(entityList[i].Name))
                    {
                        QuickAccessLinks.Add(MenuHelper.Clone(originalQuickAccessLinks[entityList[i].Name]));
                    }
                }
            }
            else
            {
                if (!ApplicationProfileId.HasValue || ApplicationProfileId.Value == 0)
                {
                    var quickAccessLinksList = originalQuickAccessLinks.Values;
                    int count = 0;
                    foreach (MenuItemDataContract item in quickAccessLinksList)
                    {
                        QuickAccessLinks.Add(item);
                        count++;
                        if (count == 11)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Drops the menu and quick-access lists and marks the profile as not loaded. Page
        /// configurations, credit parameterization and search filters are left as they are.
        /// </summary>
        public void ClearApplicationProfile()
        {
            _menuItems = null;
            _topMenuItems = null;
            _quickAccessAreas = null;
            _quickAccessLinks = null;
            
            IsApplicationProfileLoaded = false;
        }

        public List<MenuItemDataContract> MenuItems
        {
            get { return _menuItems; }
            set { _menuItems = value; }
        }

        public List<MenuItemDataContract> TopMenuItems
        {
            get { return _topMenuItems; }
            set { _topMenuItems = value; }
        }

        /// <summary>
        /// Getter only; the list is replaced by SetQuickAccessConfiguration and cleared to null by
        /// ClearApplicationProfile.
        /// </summary>
        public List<QuickAccessAreaDataContract> QuickAccessConfiguration
        {
            get { return _quickAccessAreas; }
        }

        public List<String> SearchFiltersList
        {
            get { return _searchFiltersList; }
            set { _searchFiltersList = value; }
        }

        /// <summary>
        /// Reads the administrator-mode claim from the stored identity, returning None when the
        /// principal is not claims-based, when no identity was stored, or when it has no claims.
        /// </summary>
        public AdministrativeModesDataContract GetAdministriveMode()
        {
            var adminMode = AdministrativeModesDataContract.None;
            if (Thread.CurrentPrincipal is IClaimsPrincipal && _claimsIdentity != null && _claimsIdentity.Claims.Count > 0)
            {
                // Enum.Parse is case-sensitive here and throws ArgumentException for text that
                // names no member. A missing claim throws at the Value access before parsing.
                adminMode = (AdministrativeModesDataContract)Enum.Parse(typeof(AdministrativeModesDataContract), _claimsIdentity.Claims.FirstOrDefault(claim => claim.ClaimType.Equals("http://www.alnedex.com/AlneDex.STS.Claim/AdministratorMode")).Value);
            }

            return adminMode;
        }

        /// <summary>
        /// Prefers CurrentLanguage, then DefaultLanguage, then the current MVC culture name,
        /// skipping blank values. Example: CurrentLanguage "  " and DefaultLanguage "pt-PT" give
        /// "pt-PT".
        /// </summary>
        public string GetEffectiveDefaultLanguage()
        {
            string culture = null;
            if (!string.IsNullOrWhiteSpace(CurrentLanguage))
            {
                culture = CurrentLanguage;
            }
            else if (!String.IsNullOrWhiteSpace(DefaultLanguage))
            {
                culture = DefaultLanguage;
            }
            else
            {
                culture = MvcCultureHelper.Current.Name;
            }
            return culture;
        }

        /// <summary>
        /// Loads the main application profile definition from its cache into the resource provider.
        /// It then rebuilds the credit dictionary from the provider's event credit queues, with one
        /// list per event key and one entry per queue.
        /// </summary>
        public void LoadApplicationProfile()
        {
            ApplicationProfileDefinition applicationProfileDefinition = ApplicationProfileCacheManager.Instance.Get(MainApplicationProfileName);
            SessionResourceProvider.LoadApplicationProfileDefinition(applicationProfileDefinition);

            // A new dictionary replaces any earlier one, including entries merged in by
            // SetCreditEvent.
            _creditParameterization = new Dictionary<string, List<CreditEntryInfo>>();
            foreach (var eventCreditQueue in SessionResourceProvider.EventsCreditQueuesParamaterization)
            {
                _creditParameterization.Add(eventCreditQueue.Key, new List<CreditEntryInfo>());
                foreach (var creditQueue in eventCreditQueue.Value)
                {
                    // PerUse is read through Value, so every queue needs a per-use point count; a
                    // null count throws InvalidOperationException.
                    _creditParameterization[eventCreditQueue.Key].Add(new CreditEntryInfo() 
                    {
                        PointsPerUse = creditQueue.Points.PerUse.Value,
                        QueueName = creditQueue.Name,
                        NotCharged = creditQueue.NotCharged
                    });
                }
            }
        }

        public string GetCurrentProcessCodeBuyerSide()
        {
            return CurrentProcessCodeBuyerSide;
        }

        public string GetCurrentProcessCodeSupplierSide()
        {
            return CurrentProcessCodeSupplierSide;
        }

        /// <summary>
        /// Merges credit events into the dictionary built by LoadApplicationProfile, which must
        /// have run first. New keys take the caller's list object. Existing keys keep their list
        /// object but have its contents replaced.
        /// </summary>
        public void SetCreditEvent(Dictionary<string, List<CreditEntryInfo>> creditEvents)
        {
            if (creditEvents == null)
            {
                throw new ArgumentNullException("Credit Events Can't be Null");
            }

            foreach (string eventKey in creditEvents.Keys)
            {
                if (!_creditParameterization.ContainsKey(eventKey))
                {
                    // The caller's list is stored by reference, so later changes the caller makes
                    // to it also show up here.
                    _creditParameterization.Add(eventKey, creditEvents[eventKey]);
                }
                else
                {
                    // Clearing before AddRange replaces the entries rather than appending them.
                    // Example: an existing list of three entries and an incoming list of two
                    // leaves two.
                    _creditParameterization[eventKey].Clear();
                    _creditParameterization[eventKey].AddRange(creditEvents[eventKey]);
                }
            }
        }

        /// <summary>
        /// Tells whether the sign-in notification was already raised for the given application; a
        /// null name throws ArgumentException.
        /// </summary>
        public bool SessionStartRaisedToApplication(ApplicationNamesEnum? p_applicationName)
        {
            if (!p_applicationName.HasValue)
                throw new ArgumentException("Parameter cannot be empty", "p_applicationName");

            return _raisedSessionStartEventApplicationNames.Contains(p_applicationName);
        }

        /// <summary>
        /// Raises the model storage sign-in notification the first time an application name is
        /// added and records the name. Repeated calls for the same name do nothing.
        /// </summary>
        public void AddRaisedSessionStartApplication(ApplicationNamesEnum? p_applicationName)
        {
            if (!p_applicationName.HasValue)
                throw new ArgumentException("Parameter cannot be empty", "p_applicationName");

            if (!_raisedSessionStartEventApplicationNames.Contains(p_applicationName))
            {
                // The name is recorded only after OnSignIn returns, so if it throws the name is
                // not stored and a later call tries again.
                ServiceLocator.GetService<IModelStorage>().OnSignIn(LoginGUID, GetSessionId(), UserName, UserCode);
                _raisedSessionStartEventApplicationNames.Add(p_applicationName);
            }
        }

        #region Interface Methods
        /// <summary>
        /// Returns only the user name, which can be null for a context built without one.
        /// </summary>
        public override string ToString()
        {
            return this.UserName;
        }

        public string GetLoginGUID()
        {
            return LoginGUID;
        }

        /// <summary>
        /// True only when LoginGUID equals the LOGIN_AS_GUID sentinel text; any other value, null
        /// or empty gives false.
        /// </summary>
        public bool IsLoginAs()
        {
            return !String.IsNullOrEmpty(LoginGUID) && LoginGUID == LOGIN_AS_GUID;
        }

        public string GetUserCode()
        {
            return UserCode;
        }

        public string GetUserCountryCode()
        {
            return CountryCode;
        }

        public string GetDelegatedUserCode()
        {
            return this.DelegatedUserCode;
        }

        public string GetTimeZoneCode()
        {
            return UserTimeZoneCode;
        }

        /// <summary>
        /// An empty or null CultureCode falls back to the master culture code, so callers always
        /// get a value.
        /// </summary>
        public string GetCultureCode()
        {
            if (!string.IsNullOrEmpty(CultureCode))
            {
                return CultureCode;
            }
            else
            {
                return CommonCultureHelper.MasterCultureCode;
            }
        }

        public string GetCurrentPortalCode()
        {
            return CurrentPortalCode;
        }
        /// <summary>
        /// Checks only for null, so an empty CurrentLanguage is returned as is.
        /// GetEffectiveDefaultLanguage, by contrast, skips blank values.
        /// </summary>
        public string GetLanguageCode()
        {
            if (CurrentLanguage != null)
            {
                return CurrentLanguage;
            }
            else
            {
                return DefaultLanguage;
            }
        }
        /// <summary>
        /// Returns CurrentScope; no language field is involved.
        /// </summary>
        public string GetHorizontalLanguageCode()
        {
            return CurrentScope;
        }
        public string GetCompanyCode()
        {
            return CurrentCompanyCode;
        }
        public string GetMainCategorizationSystemCode()
        {
            return MainCategorizationSystemCode;
        }
        public string GetAuthenticationMethod()
        {
            return AuthenticationMethod;
        }
        public string GetRemoteHostAddress()
        {
            return RemoteHostAddress;
        }

        /// <summary>
        /// Returns the shared CommonSettings address, which is the same for every user, unlike
        /// GetRemoteHostAddress.
        /// </summary>
        public string GetFrontEndAddress()
        {
            return CommonSettings.IpAddress;
        }

        public string GetSessionId()
        {
            return _sessionId;
        }
        #endregion

        /// <summary>
        /// Returns the live dictionary, or null before LoadApplicationProfile has run; changes made
        /// by callers affect this context directly.
        /// </summary>
        public Dictionary<string, List<CreditEntryInfo>> GetCreditParameterization()
        {
            return _creditParameterization;
        }
    }
}
