/*
 * Holds the menu, widget and quick-access state for one user session and exposes company-wide
 * settings that are shared across sessions. The constructor builds two parallel sets of
 * collections: an "original" set and a working set. It seeds both with a fixed
 * static-configuration area, and it also fills the fixed Home, Options and Configuration entries
 * and a list of widget names. Session-level getters return the live collections, so changes made
 * by callers persist in this instance. Company-level getters look up the entry for the stored
 * company code in CompanySessionResourceCacheManager, and return a new empty collection when the
 * code is blank or has no cached entry.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    public partial class UserSessionResourceProvider
    {
        private const string widgetKeyArea = "All.Marketplace.Common.FeedbackLinksContainer";
        private const string communityCommonAdminDashboard = "Community.Common.AdminDashboard";

        /// <summary>
        /// Set once by the constructor and exposed read-only through VersionDate.
        /// </summary>
        private DateTime _versionDate;
        public DateTime VersionDate
        {
            get
            {
                return _versionDate;
            }
        }

        /// <summary>
        /// Backing counter for idCount, starting at the int default of zero.
        /// </summary>
        private int _idCount;

        /// <summary>
        /// Every read returns the current value and then increments it, so the first read gives 0,
        /// the next gives 1, and so on. Any extra read, such as inspecting it in a debugger, also
        /// consumes an id.
        /// </summary>
        private int idCount
        {
            get
            {
                return _idCount++;
            }
        }

        /// <summary>
        /// Uses the local DateTime.Now at construction time as the version date.
        /// </summary>
        public UserSessionResourceProvider(string companyCode) : this(companyCode, DateTime.Now)
        {
        }

        /// <summary>
        /// Every collection is created here before anything is added to it, so the Add calls later
        /// in this constructor cannot fail because a collection is null.
        /// </summary>
        public UserSessionResourceProvider(string companyCode, DateTime versionDate)
        {
            _versionDate = versionDate;

            usersSessionsMonitorList = new List<string>();
            allWidgetList = new List<string>();

            resourcesMenuItems = new Dictionary<string, List<MenuItemDataContract>>();
            menuAreaFastAccess = new Dictionary<string, MenuItemDataContract>();
            menuGroupFastAccess = new Dictionary<string, MenuItemDataContract>();
            allitems = new List<MenuItemDataContract>();
            quickAccessArea = new Dictionary<string, QuickAccessAreaDataContract>();
            widgets = new Dictionary<string, DynamicItemDataContract>();
            quickAcessLinks = new Dictionary<string, MenuItemDataContract>();

            // These mirror the working collections above. The static-configuration area is added
            // to both sets further down, so the two sets start with the same content.
            originalResourcesMenuItems = new Dictionary<string, List<MenuItemDataContract>>();
            originalMenuAreaFastAccess = new Dictionary<string, MenuItemDataContract>();
            originalMenuGroupFastAccess = new Dictionary<string, MenuItemDataContract>();
            originalAllitems = new List<MenuItemDataContract>();
            originalWidgets = new Dictionary<string, DynamicItemDataContract>();
            originalQuickAccessArea = new Dictionary<string, QuickAccessAreaDataContract>();
            originalQuickAcessLinks = new Dictionary<string, MenuItemDataContract>();

            fixedItems = new List<MenuItemDataContract>();
            

            allMenuViewElement = new List<MenuViewElement>();
            

            viewAdminDashboardIncludeElements = new List<ElementsElement>();
            viewAdminDashboardExcludeElements = new List<ElementsElement>();
            // ScreenCode comes from the HomeScreenCode app setting and is null when that key is
            // absent from configuration.
            homeMenuItem = new MenuItemDataContract()
            {
                ScreenCode = System.Configuration.ConfigurationManager.AppSettings["HomeScreenCode"],
                ActionName = "Index",
                Name = "Home",
                FallBackLabel = "Home",
                Description = string.Empty,
                SentenceCode = "Resource.Fixed.Home",
                Type = MenuItemTypeDataContract.Action
            };
            // An AreaMenu item whose single ResourceAreaName parameter names the area to show
            // ("OptionsTop"), which is the same value as its Name.
            moreOptionsMenuItem = new MenuItemDataContract()
            {
                ScreenCode = "CommonLibrary.Common.Options",
                ActionName = "Index",
                Name = "OptionsTop",
                FallBackLabel = "Options",
                SentenceCode = "Resource.Fixed.MoreOptions",
                Description = string.Empty,
                Type = MenuItemTypeDataContract.AreaMenu,
                Parameters = new MenuItemParameterCUDListDataContract()
            };

            // ExistingEntities is given a fresh list before the parameter is added to it.
            moreOptionsMenuItem.Parameters.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MenuItemParameterUpdateDataContract>();
            moreOptionsMenuItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract() { Key = "ResourceAreaName", Value = "OptionsTop" });


            
            // Id is taken from idCount, so this item gets 0 when it is the first read of the
            // counter. It is the only item in this constructor that is given an Id.
            staticConfigurationMenuItem = new MenuItemDataContract()
            {
                Id = idCount,
                Type = MenuItemTypeDataContract.StaticConfiguration,
                ScreenCode = "CommonLibrary.Common.Options",
                ActionName = "Index",
                Name = "StaticConfigurationTop",
                SentenceCode = "Resource.Fixed.StaticConfiguration",
                FallBackLabel = "Configuration",
                Description = string.Empty,
                Parameters = new MenuItemParameterCUDListDataContract()
            };

            // Both parameters reuse Name ("StaticConfigurationTop"), so the area lookups keyed by
            // name find this item.
            staticConfigurationMenuItem.Parameters.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MenuItemParameterUpdateDataContract>();
            staticConfigurationMenuItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract() { Key = "ResourceAreaName", Value = staticConfigurationMenuItem.Name });
            staticConfigurationMenuItem.Parameters.ExistingEntities.Add(new MenuItemParameterUpdateDataContract() { Key = "AreaName", Value = staticConfigurationMenuItem.Name });
            // SubItems starts with an empty ExistingEntities list, so code that appends
            // configuration sub-items does not need to create it first.
            staticConfigurationMenuItem.SubItems = new MenuItemCUDListDataContract();
            staticConfigurationMenuItem.SubItems.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MenuItemUpdateDataContract>();


            // FixedMenuItems keeps the insertion order: Home, Options, then Configuration.
            fixedItems.Add(homeMenuItem);


            fixedItems.Add(moreOptionsMenuItem);
            

            fixedItems.Add(staticConfigurationMenuItem);


            // Keyed by Name, which the object initializer has already set. Dictionary.Add throws
            // on a duplicate key, so a later Add with "StaticConfigurationTop" on either
            // dictionary would fail.
            resourcesMenuItems.Add(staticConfigurationMenuItem.Name, new List<MenuItemDataContract>());
            originalResourcesMenuItems.Add(staticConfigurationMenuItem.Name, new List<MenuItemDataContract>());

            // The same object instance is registered in both the working and original collections.
            // A change to its properties is therefore visible through both sets.
            menuAreaFastAccess.Add(staticConfigurationMenuItem.Name, staticConfigurationMenuItem);
            allitems.Add(staticConfigurationMenuItem);


            originalMenuAreaFastAccess.Add(staticConfigurationMenuItem.Name, staticConfigurationMenuItem);
            originalAllitems.Add(staticConfigurationMenuItem);
            // Assigned after the menu setup. The company-level getters read this field on every
            // call rather than caching the looked-up data.
            _companyCode = companyCode;


            // Twelve widget names: six buyer widgets, then six supplier widgets.
            allWidgetList.Add("BuyerPendingTask");
            allWidgetList.Add("BuyerProceduresInEdition");
            allWidgetList.Add("BuyerPublished");
            allWidgetList.Add("BuyerActiveRequests");
            allWidgetList.Add("BuyerUnderApproval");
            allWidgetList.Add("BuyerClarifications");

            allWidgetList.Add("SuppliersInterested");
            allWidgetList.Add("SupplierProposalInEdition");
            allWidgetList.Add("SupplierPendingAwards");
            allWidgetList.Add("SupplierDirectInvitations");
            allWidgetList.Add("SupplierNewReports");
            allWidgetList.Add("SupplierClarifications");

            // The admin-mode list and lookup start empty and are not seeded with the fixed items.
            adminModeAllitems = new List<MenuItemDataContract>();
            adminModeAreaFactAccess = new Dictionary<string, MenuItemDataContract>();
        }

        /// <summary>
        /// Returns the same object stored in fixedItems and the static-configuration area, not a
        /// copy.
        /// </summary>
        public MenuItemDataContract Staticeconfiguration
        {
            get
            {
                return staticConfigurationMenuItem;
            }
        }

        /// <summary>
        /// The result comes from the company cache entry for _companyCode. For example, a code of "
        /// " fails the IsNullOrWhiteSpace check and yields an empty list without touching the
        /// cache.
        /// </summary>
        public List<MappingObject> NoticeMapping
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                {
                    return CompanySessionResourceCacheManager.Instance.Get(_companyCode).NoticeMapping;
                }
                // A new empty list is created on every call, so anything added to it is not kept.
                return new List<MappingObject>();
            }
        }

        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
        }

        /// <summary>
        /// Follows the same pattern as NoticeMapping: the cached company entry's value when one
        /// exists for the code, otherwise a new empty dictionary.
        /// </summary>
        public Dictionary<string, List<ElementsElement>> ElementsVisibility
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                {
                    return CompanySessionResourceCacheManager.Instance.Get(_companyCode).ElementsVisibility;
                }
                return new Dictionary<string, List<ElementsElement>>();
            }
        }

        public List<string> CompanyPlatformResources
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                {
                    return CompanySessionResourceCacheManager.Instance.Get(_companyCode).CompanyPlatformResources;
                }
                return new List<string>();
            }
        }

        public List<MappingObject> InterestMapping
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                {
                    return CompanySessionResourceCacheManager.Instance.Get(_companyCode).InterestMapping;
                }
                return new List<MappingObject>();
            }
        }

        /// <summary>
        /// When a cache entry exists, its sequence is returned as is. The fallback is a new empty
        /// List&lt;string&gt;.
        /// </summary>
        public IEnumerable<string> InterestMarkets
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                {
                    return CompanySessionResourceCacheManager.Instance.Get(_companyCode).InterestMarkets;
                }
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns the live working list. The static-configuration item is already in it after
        /// construction.
        /// </summary>
        public List<MenuItemDataContract> MenuItems
        {
            get
            {
                return allitems;
            }
        }

        public List<MenuItemDataContract> AdminModeMenuItems
        {
            get
            {
                return adminModeAllitems;
            }
        }

        public Dictionary<string, QuickAccessAreaDataContract> QuickAccessAreas
        {
            get
            {
                return quickAccessArea;
            }
        }

        public Dictionary<string, DynamicItemDataContract> Widgets
        {
            get
            {
                return widgets;
            }
        }

        public Dictionary<string, MenuItemDataContract> QuickAccessLinks
        {
            get
            {
                return quickAcessLinks;
            }
        }

        /// <summary>
        /// Maps area names to their menu items. After construction it holds one key,
        /// "StaticConfigurationTop", with an empty list.
        /// </summary>
        public Dictionary<string, List<MenuItemDataContract>> MenuConfigurations
        {
            get
            {
                return resourcesMenuItems;
            }
        }

        /// <summary>
        /// Returns the live list built in the constructor. Changing it changes the fixed entries
        /// for this session.
        /// </summary>
        public List<MenuItemDataContract> FixedMenuItems
        {
            get
            {
                return fixedItems;
            }
        }

        /// <summary>
        /// Buyer and supplier procedure profiles both come from the cached company entry, keyed by
        /// the same company code.
        /// </summary>
        public Dictionary<string, ProcedureProfileElement> BuyerProcedureProfiles
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                {
                    return CompanySessionResourceCacheManager.Instance.Get(_companyCode).BuyerProcedureProfiles;
                }
                return new Dictionary<string, ProcedureProfileElement>();
            }
        }

        public Dictionary<string, ProcedureProfileElement> SupplierProcedureProfiles
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                {
                    return CompanySessionResourceCacheManager.Instance.Get(_companyCode).SupplierProcedureProfiles;
                }
                return new Dictionary<string, ProcedureProfileElement>();
            }
        }

        /// <summary>
        /// Company-level action settings, nested as an outer key and then an inner key to
        /// ActionsElement. The fallback is an empty outer dictionary.
        /// </summary>
        public Dictionary<string, Dictionary<string, ActionsElement>> ActionsParameterization
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                {
                    return CompanySessionResourceCacheManager.Instance.Get(_companyCode).ActionsParameterization;
                }
                return new Dictionary<string, Dictionary<string, ActionsElement>>();
            }
        }

        /// <summary>
        /// Each key maps to a pair of lists taken from the company cache, or to nothing when the
        /// fallback empty dictionary is returned.
        /// </summary>
        public Dictionary<string, KeyValuePair<List<UseCreditQueueElement>, List<CreditQueueBasedOnAssemblyElement>>> ViewsCreditQueuesParamaterization
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                {
                    return CompanySessionResourceCacheManager.Instance.Get(_companyCode).ViewsCreditQueuesParamaterization;

                }
                return new Dictionary<string, KeyValuePair<List<UseCreditQueueElement>, List<CreditQueueBasedOnAssemblyElement>>>();
            }
        }

        public Dictionary<string, List<UseCreditQueueElement>> EventsCreditQueuesParamaterization
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_companyCode) && CompanySessionResourceCacheManager.Instance.ContainsKey(_companyCode))
                {
                    return  CompanySessionResourceCacheManager.Instance.Get(_companyCode).EventsCreditQueuesParamaterization;
                }
                return new Dictionary<string, List<UseCreditQueueElement>>();
            }
        }


        /// <summary>
        /// Created empty in the constructor. The twelve widget names above are stored in
        /// allWidgetList.
        /// </summary>
        private List<string> usersSessionsMonitorList;
        private List<string> allWidgetList;

        //Company resources
        private Dictionary<string, List<MenuItemDataContract>> originalResourcesMenuItems;
        /// <summary>
        /// Area and group name lookups for the original set. Only the area lookup is seeded, with
        /// the static-configuration item.
        /// </summary>
        private Dictionary<string, MenuItemDataContract> originalMenuAreaFastAccess;
        private Dictionary<string, MenuItemDataContract> originalMenuGroupFastAccess;

        private List<MenuItemDataContract> originalAllitems;
        private Dictionary<string, DynamicItemDataContract> originalWidgets;
        private Dictionary<string, QuickAccessAreaDataContract> originalQuickAccessArea;
        private Dictionary<string, MenuItemDataContract> originalQuickAcessLinks;

        //User resources
        private Dictionary<string, List<MenuItemDataContract>> resourcesMenuItems;

        /// <summary>
        /// Working-set lookups by area and group name. They sit alongside resourcesMenuItems and
        /// allitems, which hold the same static-configuration object.
        /// </summary>
        private Dictionary<string, MenuItemDataContract> menuAreaFastAccess;
        private Dictionary<string, MenuItemDataContract> menuGroupFastAccess;

        private List<MenuItemDataContract> allitems;
        private Dictionary<string, DynamicItemDataContract> widgets;
        private Dictionary<string, QuickAccessAreaDataContract> quickAccessArea;
        private Dictionary<string, MenuItemDataContract> quickAcessLinks;


        /// <summary>
        /// Admin-mode menu list and its area lookup, both created empty at the end of the
        /// constructor.
        /// </summary>
        private List<MenuItemDataContract> adminModeAllitems;
        private Dictionary<string, MenuItemDataContract> adminModeAreaFactAccess;

        private List<MenuItemDataContract> fixedItems;

        /// <summary>
        /// The menu view elements and the admin dashboard include/exclude element lists start
        /// empty.
        /// </summary>
        private List<MenuViewElement> allMenuViewElement;
        private List<ElementsElement> viewAdminDashboardIncludeElements;
        private List<ElementsElement> viewAdminDashboardExcludeElements;
        /// <summary>
        /// The three fixed items built in the constructor, held so they can be reached directly as
        /// well as through fixedItems.
        /// </summary>
        private MenuItemDataContract homeMenuItem;
        private MenuItemDataContract moreOptionsMenuItem;
        private MenuItemDataContract staticConfigurationMenuItem;

        /// <summary>
        /// Key into CompanySessionResourceCacheManager. A null or whitespace value makes every
        /// company-level getter return an empty collection.
        /// </summary>
        private string _companyCode;
    }
}
