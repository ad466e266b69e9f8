/*
 * Loads a user's application profile into a UserContext. It calls the app-profiles service once,
 * then either uses the single returned profile or merges several into one synthetic profile with
 * Id -1. From the result it fills the context's quick-access areas and links, page configurations,
 * menu items and search filters. Merging reads .resource and .appProfile files from the folder
 * named by the ResourcesFolder app setting into a UserSessionResourceProvider, which filters what
 * each profile may contribute. GetMenuItems clones menu items with new Ids and rewires each
 * ParentItemId through an old-to-new Id map.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.ApplicationProfileConfiguration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Holds only static methods and no fields. Besides their arguments, the methods read
    /// UserContext.CurrentUserContext: LoadApplicationProfileConfiguration uses it as the request
    /// caller, and MergeApplicationProfiles reads its CustomizedProfileId.
    /// </summary>
    public class AppProfileHelper
    {
        /// <summary>
        /// Fills the given context from one service response and sets IsApplicationProfileLoaded as
        /// the last step. Any exception before that step leaves the flag false, so the next call
        /// retries the whole load. The request caller is the static UserContext.CurrentUserContext,
        /// while the user code, company code and default profile id come from the parameter.
        /// </summary>
        public static void LoadApplicationProfileConfiguration(UserContext CurrentUserContext)
        {
            // Once the flag is set, later calls return at once without contacting the service.
            if (!CurrentUserContext.IsApplicationProfileLoaded)
            {
                // The using block disposes the service client after the response has been
                // consumed, including when an exception escapes.
                using (AlneDex.Services.Marketplace.Contracts.AppProfiles.AppProfilesServiceClient doc = new AlneDex.Services.Marketplace.Contracts.AppProfiles.AppProfilesServiceClient()) {
                    // CustomizedProfileId is sent as DefaultProfileId. MergeApplicationProfiles
                    // also compares it with each profile's Id to decide which profile supplies
                    // quick access, page and top-menu data.
                    AlneDex.Services.Marketplace.Contracts.AppProfiles.GetUserContextUserApplicationProfileResponseMessage response = doc.GetUserContextUserApplicationProfile(new AlneDex.Services.Marketplace.Contracts.AppProfiles.GetUserContextUserApplicationProfileRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext)
                    {
                        UserCode = CurrentUserContext.UserCode,
                        CompanyCode = CurrentUserContext.CurrentCompanyCode,
                        DefaultProfileId = CurrentUserContext.CustomizedProfileId
                    });
                    // Selects which half of every CUD list the rest of the method reads. A profile
                    // returned by the service is read through ExistingEntities, and a merged
                    // profile is read through NewEntities.
                    bool isMergedProfile = false;
                    ApplicationUserProfileDataContract appProfile;
                    // Exactly one profile is used as it is. Zero or several go to the merge
                    // branch, so an empty list still produces a merged profile, named by
                    // GetMainApplicationProfileName as an empty string.
                    if (response.ApplicationUserProfileList.Count == 1)
                    {
                        appProfile = response.ApplicationUserProfileList.Items[0];
                        CurrentUserContext.ApplicationProfileId = new long?(appProfile.Id);
                    }
                    else
                    {
                        // MergeApplicationProfiles returns a model, and Transform converts it back
                        // to a data contract so both branches continue with the same type.
                        appProfile = AppProfilesModelsAdapter.Transform(AppProfileHelper.MergeApplicationProfiles(response.ApplicationUserProfileList, response.QuickAccessAreas, CurrentUserContext.CurrentCompanyCode, CurrentUserContext.SessionResourceProvider.CompanyPlatformResources));
                        // This -1 only lasts until the merged branch below clears
                        // ApplicationProfileId to null.
                        CurrentUserContext.ApplicationProfileId = new long?(-1L);
                        isMergedProfile = true;
                    }
                    // Keeps the global quick-access areas whose Id appears in the profile's
                    // ExistingAggregationIds, in the order of the service list. If that id list or
                    // its holder is null, the configuration stays empty.
                    List<QuickAccessAreaDataContract> quickAccessConfiguration = new List<QuickAccessAreaDataContract>();
                    foreach (QuickAccessAreaDataContract quickAccessArea in response.QuickAccessAreas.Items)
                    {
                        if (appProfile.QuickAccessAreasIds != null && appProfile.QuickAccessAreasIds.ExistingAggregationIds != null && appProfile.QuickAccessAreasIds.ExistingAggregationIds.Contains(quickAccessArea.Id))
                            quickAccessConfiguration.Add(quickAccessArea);
                    }
                    // Each block below swaps a missing list for an empty one, so the later reads
                    // of .Items succeed. When the CUD object exists but the needed half is null,
                    // the whole object is replaced, and anything in its other half is discarded.
                    if (!isMergedProfile)
                    {
                        if (appProfile.QuickAccessLinks == null || appProfile.QuickAccessLinks.ExistingEntities == null)
                        {
                            appProfile.QuickAccessLinks = new MenuItemCUDListDataContract();
                            appProfile.QuickAccessLinks.ExistingEntities = new CustomListDataContract<MenuItemUpdateDataContract>();
                        }
                        if (appProfile.PageConfigurations == null || appProfile.PageConfigurations.ExistingEntities == null)
                        {
                            appProfile.PageConfigurations = new PageConfigurationCUDListDataContract();
                            appProfile.PageConfigurations.ExistingEntities = new CustomListDataContract<PageConfigurationUpdateDataContract>();
                        }
                        if (appProfile.TopMenuItems == null || appProfile.TopMenuItems.ExistingEntities == null)
                        {
                            appProfile.TopMenuItems = new MenuItemCUDListDataContract();
                            appProfile.TopMenuItems.ExistingEntities = new CustomListDataContract<MenuItemUpdateDataContract>();
                        }
                        if (appProfile.ExcludedMenuItems == null || appProfile.ExcludedMenuItems.ExistingEntities == null)
                        {
                            appProfile.ExcludedMenuItems = new MenuItemCUDListDataContract();
                            appProfile.ExcludedMenuItems.ExistingEntities = new CustomListDataContract<MenuItemUpdateDataContract>();
                        }
                        if (appProfile.IncludedMenuItems == null || appProfile.IncludedMenuItems.ExistingEntities == null)
                        {
                            appProfile.IncludedMenuItems = new MenuItemCUDListDataContract();
                            appProfile.IncludedMenuItems.ExistingEntities = new CustomListDataContract<MenuItemUpdateDataContract>();
                        }
                        // A profile read from the service keeps its real Id. This positive value
                        // skips the widget-default block further down.
                        CurrentUserContext.ApplicationProfileId = new long?(appProfile.Id);
                    }
                    else
                    {
                        // Same placeholders as the branch above, but for NewEntities, which is the
                        // half read for a merged profile.
                        if (appProfile.QuickAccessLinks == null || appProfile.QuickAccessLinks.NewEntities == null)
                        {
                            appProfile.QuickAccessLinks = new MenuItemCUDListDataContract();
                            appProfile.QuickAccessLinks.NewEntities = new CustomListDataContract<MenuItemCreateDataContract>();
                        }
                        if (appProfile.PageConfigurations == null || appProfile.PageConfigurations.NewEntities == null)
                        {
                            appProfile.PageConfigurations = new PageConfigurationCUDListDataContract();
                            appProfile.PageConfigurations.NewEntities = new CustomListDataContract<PageConfigurationCreateDataContract>();
                        }
                        if (appProfile.TopMenuItems == null || appProfile.TopMenuItems.NewEntities == null)
                        {
                            appProfile.TopMenuItems = new MenuItemCUDListDataContract();
                            appProfile.TopMenuItems.NewEntities = new CustomListDataContract<MenuItemCreateDataContract>();
                        }
                        if (appProfile.ExcludedMenuItems == null || appProfile.ExcludedMenuItems.NewEntities == null)
                        {
                            appProfile.ExcludedMenuItems = new MenuItemCUDListDataContract();
                            appProfile.ExcludedMenuItems.NewEntities = new CustomListDataContract<MenuItemCreateDataContract>();
                        }
                        if (appProfile.IncludedMenuItems == null || appProfile.IncludedMenuItems.NewEntities == null)
                        {
                            appProfile.IncludedMenuItems = new MenuItemCUDListDataContract();
                            appProfile.IncludedMenuItems.NewEntities = new CustomListDataContract<MenuItemCreateDataContract>();
                        }
                        // A merged profile has no stored Id. The null stored here makes the block
                        // that adds widget defaults run, and it is also passed to
                        // SetPageConfigurations.
                        CurrentUserContext.ApplicationProfileId = new long?();
                    }
                    CurrentUserContext.MainApplicationProfileName = appProfile.MainApplicationProfileName;
                    CurrentUserContext.LoadApplicationProfile();
                    // The merged flag is passed along with the filtered areas, so the context can
                    // treat areas of a synthetic profile differently.
                    CurrentUserContext.SetQuickAccessConfiguration(quickAccessConfiguration, isMergedProfile);
                    // Reads links from the same half of the CUD list that the placeholders above
                    // guaranteed is non-null.
                    if (isMergedProfile)
                        CurrentUserContext.SetQuickAccessLinks(appProfile.QuickAccessLinks.NewEntities.Items);
                    else
                        CurrentUserContext.SetQuickAccessLinks(appProfile.QuickAccessLinks.ExistingEntities.Items);
                    // Collects copies of service result rows that match the profile's page
                    // elements. Only six fields are carried over: the item, page and area Ids, the
                    // item name, the screen code and the area name.
                    CustomList<GetPageConfigurationByIdQueryResultSetDataContract> pageConfigurationList = new CustomList<GetPageConfigurationByIdQueryResultSetDataContract>();
                    // Filled for a merged profile, whose page configurations sit in NewEntities.
                    // The order of pages and then of elements decides the order of the collected
                    // rows.
                    if (appProfile.PageConfigurations.NewEntities != null && appProfile.PageConfigurations.NewEntities.Count > 0)
                    {
                        foreach (PageConfigurationCreateDataContract page in appProfile.PageConfigurations.NewEntities.Items)
                        {
                            if (page != null && page.Elements != null && page.Elements.NewEntities != null && page.Elements.NewEntities.Items != null)
                            {
                                // The sorted copy is written back to the page, so the profile
                                // keeps its elements ordered by Order. For example, orders 3, 1, 2
                                // become 1, 2, 3, and the rows are then collected in that order.
                                page.Elements.NewEntities.Items = new CustomList<PageConfigurationElementCreateDataContract>(page.Elements.NewEntities.Items.OrderBy<PageConfigurationElementCreateDataContract, int>(inList => inList.Order));
                                foreach (PageConfigurationElementCreateDataContract pageElement in page.Elements.NewEntities.Items)
                                {
                                    // A row matches on the triple of area Id, page Id and item Id.
                                    // Only the first matching row is used, and an element with no
                                    // matching row adds nothing.
                                    GetPageConfigurationByIdQueryResultSetDataContract elementConf = response.PageConfigurations.Items.FirstOrDefault<GetPageConfigurationByIdQueryResultSetDataContract>(elem => elem.DPA_Id == pageElement.DynamicPageAreaId && elem.DP_Id == page.DynamicPageId && elem.DI_Id == pageElement.DynamicItemId);
                                    if (elementConf != null)
                                    {
                                        GetPageConfigurationByIdQueryResultSetDataContract pageConfiguration = new GetPageConfigurationByIdQueryResultSetDataContract();
                                        pageConfiguration.DI_Id = elementConf.DI_Id;
                                        pageConfiguration.DIName = elementConf.DIName;
                                        pageConfiguration.DP_Id = elementConf.DP_Id;
                                        pageConfiguration.DPScreenCode = elementConf.DPScreenCode;
                                        pageConfiguration.DPA_Id = elementConf.DPA_Id;
                                        pageConfiguration.DPAName = elementConf.DPAName;
                                        GetPageConfigurationByIdQueryResultSetDataContract pageConfigurationToAppend = pageConfiguration;
                                        pageConfigurationList.Add(pageConfigurationToAppend);
                                    }
                                }
                            }
                        }
                    }
                    // Same collection for a stored profile, whose pages sit in ExistingEntities.
                    // Both blocks can run if both halves hold pages.
                    if (appProfile.PageConfigurations.ExistingEntities != null && appProfile.PageConfigurations.ExistingEntities.Count > 0)
                    {
                        foreach (PageConfigurationUpdateDataContract page in appProfile.PageConfigurations.ExistingEntities.Items)
                        {
                            if (page.Elements != null && page.Elements.ExistingEntities != null && page.Elements.ExistingEntities.Items != null)
                            {
                                page.Elements.ExistingEntities.Items = new CustomList<PageConfigurationElementUpdateDataContract>(page.Elements.ExistingEntities.Items.OrderBy<PageConfigurationElementUpdateDataContract, int>(inList => inList.Order));
                                foreach (PageConfigurationElementUpdateDataContract pageElement in page.Elements.ExistingEntities.Items)
                                {
                                    GetPageConfigurationByIdQueryResultSetDataContract elementConf = response.PageConfigurations.Items.FirstOrDefault<GetPageConfigurationByIdQueryResultSetDataContract>(elem => elem.DPA_Id == pageElement.DynamicPageAreaId && elem.DP_Id == page.DynamicPageId && elem.DI_Id == pageElement.DynamicItemId);
                                    if (elementConf != null)
                                    {
                                        GetPageConfigurationByIdQueryResultSetDataContract pageConfiguration = new GetPageConfigurationByIdQueryResultSetDataContract();
                                        pageConfiguration.DI_Id = elementConf.DI_Id;
                                        pageConfiguration.DIName = elementConf.DIName;
                                        pageConfiguration.DP_Id = elementConf.DP_Id;
                                        pageConfiguration.DPScreenCode = elementConf.DPScreenCode;
                                        pageConfiguration.DPA_Id = elementConf.DPA_Id;
                                        pageConfiguration.DPAName = elementConf.DPAName;
                                        GetPageConfigurationByIdQueryResultSetDataContract pageConfigurationToAppend = pageConfiguration;
                                        pageConfigurationList.Add(pageConfigurationToAppend);
                                    }
                                }
                            }
                        }
                    }
                    // Runs when there is no positive stored Id: null for a merged profile, or a
                    // stored Id of 0 or below. It adds default widget rows on top of the rows
                    // collected above.
                    if (!CurrentUserContext.ApplicationProfileId.HasValue || CurrentUserContext.ApplicationProfileId.Value <= 0L)
                    {
                        // File paths are built as folder plus name plus extension with no
                        // separator added, and then compared exactly with the enumerated paths. A
                        // resource is therefore found only if the setting ends with a directory
                        // separator, and the match is case-sensitive.
                        string resourcesFolder = ConfigurationManager.AppSettings["ResourcesFolder"];
                        IEnumerable<string> resourceFiles = Directory.EnumerateFiles(resourcesFolder, "*.resource", SearchOption.TopDirectoryOnly);
                        IEnumerable<string> appProfileFiles = Directory.EnumerateFiles(resourcesFolder, "*.appProfile", SearchOption.TopDirectoryOnly);
                        // A fresh provider is loaded only with the resources the user's company
                        // platform lists and that exist as files in the folder. Names without a
                        // file are skipped silently.
                        UserSessionResourceProvider sessionResourceProvider = new UserSessionResourceProvider(CurrentUserContext.CurrentCompanyCode);
                        foreach (string resourceName in CurrentUserContext.SessionResourceProvider.CompanyPlatformResources)
                        {
                            string resourceFile = string.Format("{0}{1}.resource", (object)resourcesFolder, (object)resourceName);
                            if (resourceFiles.Contains<string>(resourceFile))
                                sessionResourceProvider.Add(ResourceConfiguration.Resource.Deserialize(resourceFile));
                        }
                        // Looks up the widgets defined for the profile's main application profile
                        // name. If there are none, every service row is taken instead.
                        Dictionary<string, DynamicItemDataContract> dictionary = sessionResourceProvider.FilterWidegtsByApplicationUserProfileDefinitionName(appProfile.MainApplicationProfileName);
                        if (dictionary.Count > 0)
                        {
                            // For each widget, only the first row with the same item name and the
                            // widget's DefaultAreaSideType as area name is added. For example,
                            // with rows (A, Left) and (A, Right) and widget A defaulting to Right,
                            // only (A, Right) is added.
                            foreach (DynamicItemDataContract widget in dictionary.Values)
                            {
                                foreach (GetPageConfigurationByIdQueryResultSetDataContract profileConfiguration in response.PageConfigurations.Items)
                                {
                                    if (profileConfiguration.DIName.Equals(widget.Name) && profileConfiguration.DPAName.Equals(widget.DefaultAreaSideType))
                                    {
                                        GetPageConfigurationByIdQueryResultSetDataContract pageConfiguration = new GetPageConfigurationByIdQueryResultSetDataContract();
                                        pageConfiguration.DI_Id = profileConfiguration.DI_Id;
                                        pageConfiguration.DIName = profileConfiguration.DIName;
                                        pageConfiguration.DP_Id = profileConfiguration.DP_Id;
                                        pageConfiguration.DPScreenCode = profileConfiguration.DPScreenCode;
                                        pageConfiguration.DPA_Id = profileConfiguration.DPA_Id;
                                        pageConfiguration.DPAName = profileConfiguration.DPAName;
                                        GetPageConfigurationByIdQueryResultSetDataContract pageConfigurationToAppend = pageConfiguration;
                                        pageConfigurationList.Add(pageConfigurationToAppend);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No widgets matched the profile name, so every page-configuration row
                            // in the response is copied, in response order.
                            foreach (GetPageConfigurationByIdQueryResultSetDataContract profileConfiguration in response.PageConfigurations.Items)
                            {
                                GetPageConfigurationByIdQueryResultSetDataContract pageConfiguration = new GetPageConfigurationByIdQueryResultSetDataContract();
                                pageConfiguration.DI_Id = profileConfiguration.DI_Id;
                                pageConfiguration.DIName = profileConfiguration.DIName;
                                pageConfiguration.DP_Id = profileConfiguration.DP_Id;
                                pageConfiguration.DPScreenCode = profileConfiguration.DPScreenCode;
                                pageConfiguration.DPA_Id = profileConfiguration.DPA_Id;
                                pageConfiguration.DPAName = profileConfiguration.DPAName;
                                GetPageConfigurationByIdQueryResultSetDataContract pageConfigurationToAppend = pageConfiguration;
                                pageConfigurationList.Add(pageConfigurationToAppend);
                            }
                        }
                    }
                    // Stores the collected rows keyed by ApplicationProfileId: null for a merged
                    // profile, the real Id otherwise.
                    CurrentUserContext.SetPageConfigurations(new PageConfigurations(pageConfigurationList), CurrentUserContext.ApplicationProfileId);
                    // The first argument is true only for Included mode. MergeApplicationProfiles
                    // sets Mode to Excluded on its model and puts the final merged menu into
                    // IncludedMenuItems while leaving ExcludedMenuItems empty.
                    if (isMergedProfile)
                        CurrentUserContext.SetMenuItems(appProfile.Mode == ProfileModeDataContract.Included, appProfile.TopMenuItems.NewEntities.Items, appProfile.ExcludedMenuItems.NewEntities.Items, appProfile.IncludedMenuItems.NewEntities.Items);
                    else
                        CurrentUserContext.SetMenuItems(appProfile.Mode == ProfileModeDataContract.Included, appProfile.TopMenuItems.ExistingEntities.Items, appProfile.ExcludedMenuItems.ExistingEntities.Items, appProfile.IncludedMenuItems.ExistingEntities.Items);
                    // Copies the filter names into a new list, so the context does not hold the
                    // response's collection.
                    CurrentUserContext.SearchFiltersList = response.GlobalSearchFilters.Items.ToList<string>();
                    // Set only after every setter above has succeeded, which closes the guard at
                    // the top of the method.
                    CurrentUserContext.IsApplicationProfileLoaded = true;
                }
            }
        }

        /// <summary>
        /// Combines several profiles into one new model. It loads company resources into a provider
        /// and decides on a main profile name. When the profiles differ in name and none is
        /// Excluded, it gathers their definitions' menu entries. Each profile's areas, links, pages
        /// and menus are then folded in with deduplication, and GetMenuItems builds the final
        /// menus. The result has Id -1, Mode Excluded, and is marked new.
        /// </summary>
        public static ApplicationUserProfileModel MergeApplicationProfiles(CustomListDataContract<ApplicationUserProfileDataContract> applicationUserProfilesToMerge, CustomListDataContract<QuickAccessAreaDataContract> globalQuickAccesArea, string CompanyCode, List<string> companyServices)
        {
            CustomListDataContract<QuickAccessAreaDataContract> mergedQuickAccessArea = new CustomListDataContract<QuickAccessAreaDataContract>();
            CustomListDataContract<MenuItemDataContract> quickAccessItems = new CustomListDataContract<MenuItemDataContract>();
            CustomListDataContract<PageConfigurationDataContract> mergedPageConfiguration = new CustomListDataContract<PageConfigurationDataContract>();
            CustomListDataContract<MenuItemDataContract> topMenuItems = new CustomListDataContract<MenuItemDataContract>();
            CustomListDataContract<MenuItemDataContract> includedMenuItems = new CustomListDataContract<MenuItemDataContract>();
            CustomListDataContract<MenuItemDataContract> excludedMenuItems = new CustomListDataContract<MenuItemDataContract>();
            CustomListDataContract<MenuItemDataContract> ReturnedMenuItems = new CustomListDataContract<MenuItemDataContract>();
            // Filled only when onlyExclude is true. When it stays empty, GetMenuItems applies no
            // definition-based filter.
            List<MenuItemUpdateDataContract> menuItemsFromAppProfile = new List<MenuItemUpdateDataContract>();
            // Uses the same folder and exact path matching as the widget-default block in
            // LoadApplicationProfileConfiguration, so the setting needs a trailing directory
            // separator here too.
            string resourcesFolder = ConfigurationManager.AppSettings["ResourcesFolder"];
            IEnumerable<string> resourceFiles = Directory.EnumerateFiles(resourcesFolder, "*.resource", SearchOption.TopDirectoryOnly);
            IEnumerable<string> appProfileFiles = Directory.EnumerateFiles(resourcesFolder, "*.appProfile", SearchOption.TopDirectoryOnly);
            UserSessionResourceProvider sessionResourceProvider = new UserSessionResourceProvider(CompanyCode);
            foreach (string companyservice in companyServices)
            {
                string resourceFile = string.Format("{0}{1}.resource", resourcesFolder, companyservice);
                if (resourceFiles.Contains<string>(resourceFile))
                    sessionResourceProvider.Add(ResourceConfiguration.Resource.Deserialize(resourceFile));
            }
            string appProfileName;
            bool onlyExclude;
            // Returns "Master" when the profiles disagree on name or any profile is Excluded, and
            // otherwise the shared name. onlyExclude is true only when the names differ first.
            AppProfileHelper.GetMainApplicationProfileName(applicationUserProfilesToMerge.Items, out appProfileName, out onlyExclude);
            // Each profile's main definition file, if present, adds its menu groups and items to
            // menuItemsFromAppProfile. Profiles whose definition file is missing add nothing.
            if (onlyExclude)
            {
                foreach (ApplicationUserProfileDataContract appUserProfile in applicationUserProfilesToMerge.Items)
                {
                    string resourceFile = string.Format("{0}{1}.appProfile", resourcesFolder, appUserProfile.MainApplicationProfileName);
                    if (appProfileFiles.Contains<string>(resourceFile))
                    {
                        ApplicationProfileDefinition profileDefinition = ApplicationProfileDefinition.Deserialize(resourceFile);
                        if (profileDefinition != null && profileDefinition.ApplicationProfileItems != null && profileDefinition.ApplicationProfileItems.MenuAreas != null)
                            AppProfileHelper.mergeApplicationProfileMenuItems(profileDefinition, menuItemsFromAppProfile);
                    }
                }
            }
            // When CustomizedProfileId has a value, only the profile with that Id contributes
            // quick-access areas, links, pages and top menu items. Excluded and included menu
            // lists are folded in from every profile regardless.
            foreach (ApplicationUserProfileDataContract applicationUserProfile in applicationUserProfilesToMerge.Items)
            {
                if (!UserContext.CurrentUserContext.CustomizedProfileId.HasValue || object.Equals((object)UserContext.CurrentUserContext.CustomizedProfileId.Value, (object)applicationUserProfile.Id))
                {
                    // Existing aggregation Ids are preferred and new ones are used only when the
                    // existing list is null. GetQuickAccessConfiguration then keeps only the areas
                    // the provider allows for this profile's main name.
                    AppProfileHelper.MergeQuickAccessAreas(mergedQuickAccessArea, AppProfileHelper.GetQuickAccessConfiguration(applicationUserProfile.QuickAccessAreasIds.ExistingAggregationIds == null ? applicationUserProfile.QuickAccessAreasIds.NewAggregationIds : applicationUserProfile.QuickAccessAreasIds.ExistingAggregationIds, globalQuickAccesArea, sessionResourceProvider.FilterQuickAccesAreasByApplicationUserProfileDefinitionName(applicationUserProfile.MainApplicationProfileName)));
                }
                if (!UserContext.CurrentUserContext.CustomizedProfileId.HasValue || object.Equals((object)UserContext.CurrentUserContext.CustomizedProfileId.Value, (object)applicationUserProfile.Id))
                {
                    // Only ExistingEntities links are considered, filtered by the provider's links
                    // for the profile's main name before deduplication.
                    if (applicationUserProfile.QuickAccessLinks != null)
                        AppProfileHelper.MergeMenuItems(quickAccessItems, AppProfileHelper.GetQuickAccessLinks(applicationUserProfile.QuickAccessLinks.ExistingEntities, sessionResourceProvider.FilterQuickAcessLinksByApplicationUserProfileDefinitionName(applicationUserProfile.MainApplicationProfileName)));
                }
                if (!UserContext.CurrentUserContext.CustomizedProfileId.HasValue || object.Equals((object)UserContext.CurrentUserContext.CustomizedProfileId.Value, (object)applicationUserProfile.Id))
                {
                    if (applicationUserProfile.PageConfigurations != null)
                        AppProfileHelper.MergePageConfigurations(mergedPageConfiguration, applicationUserProfile.PageConfigurations.ExistingEntities.Items);
                }
                if (!UserContext.CurrentUserContext.CustomizedProfileId.HasValue || object.Equals((object)UserContext.CurrentUserContext.CustomizedProfileId.Value, (object)applicationUserProfile.Id))
                {
                    if (applicationUserProfile.TopMenuItems != null)
                        AppProfileHelper.MergeMenuItems(topMenuItems, applicationUserProfile.TopMenuItems.ExistingEntities.Items);
                }
                // A profile with a non-empty excluded list contributes only exclusions. Its
                // included list is read only when the excluded list is null or empty.
                if (applicationUserProfile.ExcludedMenuItems != null && applicationUserProfile.ExcludedMenuItems.ExistingEntities.Count > 0)
                    AppProfileHelper.MergeMenuItems(excludedMenuItems, applicationUserProfile.ExcludedMenuItems.ExistingEntities.Items);
                else if (applicationUserProfile.IncludedMenuItems != null && applicationUserProfile.IncludedMenuItems.ExistingEntities.Count > 0)
                    AppProfileHelper.MergeMenuItems(includedMenuItems, applicationUserProfile.IncludedMenuItems.ExistingEntities.Items);
            }
            CustomListDataContract<MenuItemDataContract> ReturnedMenuItemsTop = new CustomListDataContract<MenuItemDataContract>();
            // Both result lists are created inside GetMenuItems through ref, so the empty list
            // made for ReturnedMenuItems earlier is replaced.
            AppProfileHelper.GetMenuItems(sessionResourceProvider, ref ReturnedMenuItems, ref ReturnedMenuItemsTop, topMenuItems, excludedMenuItems, includedMenuItems, menuItemsFromAppProfile);
            ApplicationUserProfileModel mergedProfile = new ApplicationUserProfileModel();
            // Id -1 is the same marker LoadApplicationProfileConfiguration writes for merged
            // profiles.
            mergedProfile.Id.Value = new long?(-1L);
            mergedProfile.CompanyCode.Value = CompanyCode;
            mergedProfile.Description.Value = "Merged application profile";
            mergedProfile.Mode.Value = new ProfileModeDataContract?(ProfileModeDataContract.Excluded);
            // The merged menu goes into IncludedMenuItems as the fully resolved list.
            // ExcludedMenuItems is deliberately left as an empty node.
            mergedProfile.IncludedMenuItems.Value = AppProfilesModelsAdapter.Transform(mergedProfile.IncludedMenuItems.Value, ReturnedMenuItems);
            mergedProfile.ExcludedMenuItems.Value = new NodeBase<MenuItemModelValueNode>();
            mergedProfile.PageConfigurations.Value = AppProfilesModelsAdapter.Transform(mergedProfile.PageConfigurations.Value, mergedPageConfiguration);
            mergedProfile.TopMenuItems.Value = AppProfilesModelsAdapter.Transform(mergedProfile.TopMenuItems.Value, ReturnedMenuItemsTop);
            mergedProfile.QuickAccessLinks.Value = AppProfilesModelsAdapter.Transform(mergedProfile.QuickAccessLinks.Value, quickAccessItems);
            mergedProfile.MainApplicationProfileName.Value = appProfileName;
            mergedProfile.QuickAccessAreasIds.Value = new NodeBase<Int64ValueNode>();
            // Stores only the Ids of the merged areas, in the order they were first added.
            mergedProfile.QuickAccessAreasIds.Value.AddChildNodes(mergedQuickAccessArea.Items.Select<QuickAccessAreaDataContract, Int64ValueNode>(inList => new Int64ValueNode(inList.Id)));
            // Marking the model new makes the transformed contract carry its lists as new
            // entities, which is the half LoadApplicationProfileConfiguration reads when
            // isMergedProfile is true.
            mergedProfile.MarkNew();
            return mergedProfile;
        }

        /// <summary>
        /// Removes from topMenuItems, in place, one item per excluded item: the first that agrees
        /// on Name, ScreenCode, FallBackLabel and Type. If topMenuItems holds two equal entries and
        /// one excluded item matches them, one entry remains.
        /// </summary>
        public static void MenuItemFilterByExcludedItems(List<MenuItemDataContract> topMenuItems, List<MenuItemDataContract> excludedMenuItems)
        {
            foreach (MenuItemDataContract excludedItem in excludedMenuItems)
            {
                MenuItemDataContract menuItemDataContract = topMenuItems.FirstOrDefault<MenuItemDataContract>(elem =>
           {
               if (elem.Name == excludedItem.Name && elem.ScreenCode == excludedItem.ScreenCode && elem.FallBackLabel == excludedItem.FallBackLabel && elem.ScreenCode == excludedItem.ScreenCode)
                   return elem.Type == excludedItem.Type;
               return false;
           });
                if (menuItemDataContract != null)
                    topMenuItems.Remove(menuItemDataContract);
            }
        }

        /// <summary>
        /// Keeps in topMenuItems only the items that have a counterpart in includedMenuItems on the
        /// same four fields, working in place. The index advances only when an item is kept,
        /// because a removal shifts the next item into the current slot. For example, [a, x, b]
        /// with a and b included becomes [a, b].
        /// </summary>
        public static void MenuItemFilterByIncludeItems(List<MenuItemDataContract> topMenuItems, List<MenuItemDataContract> includedMenuItems)
        {
            int index = 0;
            while (index < topMenuItems.Count)
            {
                MenuItemDataContract currentItem = topMenuItems[index];
                if (includedMenuItems.FirstOrDefault<MenuItemDataContract>(elem =>
             {
                 if (elem.Name == currentItem.Name && elem.ScreenCode == currentItem.ScreenCode && elem.FallBackLabel == currentItem.FallBackLabel && elem.ScreenCode == currentItem.ScreenCode)
                     return elem.Type == currentItem.Type;
                 return false;
             }) == null)
                    topMenuItems.Remove(currentItem);
                else
                    ++index;
            }
        }

        /// <summary>
        /// Flattens a profile definition into update entries. Each menu group becomes one Group
        /// entry, followed by one MenuItem entry per item in that group. Entries already in
        /// mergedList that pass the existence check are not added again.
        /// </summary>
        public static void mergeApplicationProfileMenuItems(ApplicationProfileDefinition appProfile, List<MenuItemUpdateDataContract> mergedList)
        {
            string name;
            string screenCode;
            if (mergedList == null)
                mergedList = new List<MenuItemUpdateDataContract>();
            foreach (MenuAreaElement menuArea in appProfile.ApplicationProfileItems.MenuAreas)
            {
                foreach (MenuElement menuGroup in menuArea.MenuGroups)
                {
                    // A group's name is its area name and group name joined with a dot, so group
                    // Orders in area Sales becomes Sales.Orders.
                    name = string.Format("{0}.{1}", (object)menuArea.Name, (object)menuGroup.Name);
                    // A group's screen code is the name of its first item. A group with no items
                    // gets the fixed CommonLibrary.Common.Options code.
                    screenCode = menuGroup.Items != null && menuGroup.Items.Count > 0 ? menuGroup.Items.FirstOrDefault<ItemElement>().Name : "CommonLibrary.Common.Options";
                    if (!mergedList.Exists(list => list.Name == name && list.FallBackLabel == screenCode && list.FallBackLabel == menuGroup.FallbackLabel))
                        mergedList.Add(new MenuItemUpdateDataContract()
                        {
                            Name = name,
                            ScreenCode = screenCode,
                            FallBackLabel = menuGroup.FallbackLabel,
                            Type = MenuItemTypeDataContract.Group
                        });
                    // Each item takes its screen code from its view's name, which GetMenuItems
                    // later compares against provider menu items.
                    foreach (ItemElement item in menuGroup.Items)
                    {
                        if (!mergedList.Exists(list => list.Name == item.Name && list.FallBackLabel == item.View.Name && list.FallBackLabel == item.FallbackLabel))
                            mergedList.Add(new MenuItemUpdateDataContract()
                            {
                                Name = item.Name,
                                ScreenCode = item.View.Name,
                                FallBackLabel = item.FallbackLabel,
                                Type = MenuItemTypeDataContract.MenuItem
                            });
                    }
                }
            }
        }

        /// <summary>
        /// Folds a profile's pages into the merged list, one merged page per DynamicPageId.
        /// Elements are keyed by area Id and item Id, and the first Order seen is kept. For
        /// example, page 5 with (1,7,order 2) merged with page 5 with (1,7,order 4) and (2,8,order
        /// 1) yields (1,7,2) and (2,8,1).
        /// </summary>
        public static void MergePageConfigurations(CustomListDataContract<PageConfigurationDataContract> mergedPageConfiguration, CustomList<PageConfigurationUpdateDataContract> ListToMerge)
        {
            foreach (PageConfigurationUpdateDataContract page in ListToMerge)
            {
                PageConfigurationDataContract mergedPage = mergedPageConfiguration.Items.FirstOrDefault<PageConfigurationDataContract>(pageElem => pageElem.DynamicPageId == page.DynamicPageId);
                if (mergedPage == null)
                {
                    // A page seen for the first time gets a placeholder name and an empty element
                    // list that the loop below fills.
                    mergedPage = new PageConfigurationDataContract();
                    mergedPage.DynamicPageId = page.DynamicPageId;
                    mergedPage.Name = "Merged Page Configuration";
                    mergedPage.Description = "Merged Page Configuration";
                    mergedPage.Elements = new PageConfigurationElementCUDListDataContract();
                    mergedPage.Elements.ExistingEntities = new CustomListDataContract<PageConfigurationElementUpdateDataContract>();
                    mergedPageConfiguration.Add(mergedPage);
                }
                if (page != null && page.Elements != null && page.Elements.ExistingEntities != null && page.Elements.ExistingEntities.Items != null)
                {
                    foreach (PageConfigurationElementUpdateDataContract pageConfigurationElement in page.Elements.ExistingEntities.Items)
                    {
                        if (mergedPage.Elements != null && mergedPage.Elements.ExistingEntities.Items.FirstOrDefault<PageConfigurationElementUpdateDataContract>(pageElement =>
               {
                   if (pageElement.DynamicPageAreaId == pageConfigurationElement.DynamicPageAreaId && pageElement.DynamicItemId == pageConfigurationElement.DynamicItemId)
                       return true;
                   return false;
               }) == null)
                        {
                            PageConfigurationElementUpdateDataContract pageConfigurationElementToAppend = new PageConfigurationElementUpdateDataContract()
                            {
                                DynamicItemId = pageConfigurationElement.DynamicItemId,
                                DynamicPageAreaId = pageConfigurationElement.DynamicPageAreaId,
                                Order = pageConfigurationElement.Order
                            };
                            mergedPage.Elements.ExistingEntities.Add(pageConfigurationElementToAppend);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a copy of each incoming item unless an item equal on Name, ScreenCode,
        /// FallBackLabel and Type already exists. Description is copied but is not compared, and Id
        /// and ParentItemId are not copied. The first occurrence wins and keeps its position.
        /// </summary>
        public static void MergeMenuItems(CustomListDataContract<MenuItemDataContract> mergedMenuItems, IEnumerable<MenuItemDataContract> ListToMerge)
        {
            foreach (MenuItemDataContract toMerge in ListToMerge)
            {
                if (mergedMenuItems.Items.FirstOrDefault<MenuItemDataContract>(topMenuElement =>
           {
               if (topMenuElement.Name == toMerge.Name && topMenuElement.ScreenCode == toMerge.ScreenCode && topMenuElement.FallBackLabel == toMerge.FallBackLabel)
                   return topMenuElement.Type == toMerge.Type;
               return false;
           }) == null)
                {
                    MenuItemDataContract menuItemToMerge = new MenuItemDataContract()
                    {
                        Name = toMerge.Name,
                        Description = toMerge.Description,
                        FallBackLabel = toMerge.FallBackLabel,
                        ScreenCode = toMerge.ScreenCode,
                        Type = toMerge.Type
                    };
                    mergedMenuItems.Add(menuItemToMerge);
                }
            }
        }

        /// <summary>
        /// Same deduplicating copy as the other overloads, for an incoming contract list, iterating
        /// its Items.
        /// </summary>
        public static void MergeMenuItems(CustomListDataContract<MenuItemDataContract> mergedMenuItems, CustomListDataContract<MenuItemDataContract> ListToMerge)
        {
            foreach (MenuItemDataContract toMerge in ListToMerge.Items)
            {
                if (mergedMenuItems.Items.FirstOrDefault<MenuItemDataContract>(topMenuElement =>
           {
               if (topMenuElement.Name == toMerge.Name && topMenuElement.ScreenCode == toMerge.ScreenCode && topMenuElement.FallBackLabel == toMerge.FallBackLabel)
                   return topMenuElement.Type == toMerge.Type;
               return false;
           }) == null)
                {
                    MenuItemDataContract menuItemToMerge = new MenuItemDataContract()
                    {
                        Name = toMerge.Name,
                        Description = toMerge.Description,
                        FallBackLabel = toMerge.FallBackLabel,
                        ScreenCode = toMerge.ScreenCode,
                        Type = toMerge.Type
                    };
                    mergedMenuItems.Add(menuItemToMerge);
                }
            }
        }

        /// <summary>
        /// Same deduplicating copy, for update contracts, converting each appended item to a
        /// MenuItemDataContract.
        /// </summary>
        public static void MergeMenuItems(CustomListDataContract<MenuItemDataContract> mergedMenuItems, IEnumerable<MenuItemUpdateDataContract> ListToMerge)
        {
            foreach (MenuItemUpdateDataContract toMerge in ListToMerge)
            {
                if (mergedMenuItems.Items.FirstOrDefault<MenuItemDataContract>(topMenuElement =>
           {
               if (topMenuElement.Name == toMerge.Name && topMenuElement.ScreenCode == toMerge.ScreenCode && topMenuElement.FallBackLabel == toMerge.FallBackLabel)
                   return topMenuElement.Type == toMerge.Type;
               return false;
           }) == null)
                {
                    MenuItemDataContract menuItemToMerge = new MenuItemDataContract()
                    {
                        Name = toMerge.Name,
                        Description = toMerge.Description,
                        FallBackLabel = toMerge.FallBackLabel,
                        ScreenCode = toMerge.ScreenCode,
                        Type = toMerge.Type
                    };
                    mergedMenuItems.Add(menuItemToMerge);
                }
            }
        }

        /// <summary>
        /// Adds each area unless one with the same Name and Description is already present. Unlike
        /// MergeMenuItems, it adds the incoming instance itself instead of a copy.
        /// </summary>
        public static void MergeQuickAccessAreas(CustomListDataContract<QuickAccessAreaDataContract> mergedQuickAccessArea, List<QuickAccessAreaDataContract> ListToMerge)
        {
            foreach (QuickAccessAreaDataContract area in ListToMerge)
            {
                if (mergedQuickAccessArea.Items.FirstOrDefault<QuickAccessAreaDataContract>(areaElement =>
           {
               if (areaElement.Name == area.Name)
                   return areaElement.Description == area.Description;
               return false;
           }) == null)
                    mergedQuickAccessArea.Add(area);
            }
        }

        /// <summary>
        /// Removes from excludeList every item that also appears in includeList, matching on the
        /// same four fields. It then points the caller's includeList variable at a new empty list,
        /// so the caller ends up with only the reduced exclude list.
        /// </summary>
        public static void MergeExcludeAndIncludeMenuItems(ref CustomListDataContract<MenuItemDataContract> includeList, ref CustomListDataContract<MenuItemDataContract> excludeList)
        {
            foreach (MenuItemDataContract included in includeList.Items)
            {
                MenuItemDataContract menuItem = excludeList.Items.FirstOrDefault<MenuItemDataContract>(excluded =>
           {
               if (excluded.Name == included.Name && excluded.ScreenCode == included.ScreenCode && excluded.FallBackLabel == included.FallBackLabel && excluded.ScreenCode == included.ScreenCode)
                   return excluded.Type == included.Type;
               return false;
           });
                if (menuItem != null)
                    excludeList.Remove(menuItem);
            }
            includeList = new CustomListDataContract<MenuItemDataContract>();
        }

        /// <summary>
        /// Decides by scanning in list order and stopping at the first decisive profile. An empty
        /// list gives an empty name and onlyExclude true. [A, A] gives A and false. [A, B] gives
        /// Master and true. [A, A Excluded] gives Master and false.
        /// </summary>
        private static void GetMainApplicationProfileName(CustomList<ApplicationUserProfileDataContract> appProfiles, out string appProfileName, out bool onlyExclude)
        {
            ApplicationUserProfileDataContract appProfile = appProfiles.FirstOrDefault<ApplicationUserProfileDataContract>();
            appProfileName = string.Empty;
            onlyExclude = true;
            if (appProfile != null)
            {
                appProfileName = appProfile.MainApplicationProfileName;
                onlyExclude = false;
                // The scan starts with the first profile itself, which always equals its own name.
                // That profile can still end the scan as Master if its Mode is Excluded.
                foreach (ApplicationUserProfileDataContract item in appProfiles)
                {
                    if (item.Mode == ProfileModeDataContract.Excluded)
                    {
                        onlyExclude = false;
                        appProfileName = "Master";
                        break;
                    }
                    if (!string.Equals(appProfileName, item.MainApplicationProfileName))
                    {
                        onlyExclude = true;
                        appProfileName = "Master";
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the merged menu and the top menu from the provider's menu items. It first drops
        /// items that are excluded or absent from the definition list. A non-empty included list
        /// then narrows the menu. Top items are matched only against Group items, fixed items are
        /// appended last, and parent links are rewired. Items are matched on Name and ScreenCode
        /// only.
        /// </summary>
        public static void GetMenuItems(UserSessionResourceProvider sessionResourceProvider, ref CustomListDataContract<MenuItemDataContract> ReturnedMenuItems, ref CustomListDataContract<MenuItemDataContract> ReturnedTopMenuItems, CustomListDataContract<MenuItemDataContract> topMenuItems, CustomListDataContract<MenuItemDataContract> excludedMenuItems, CustomListDataContract<MenuItemDataContract> includedMenuItems, List<MenuItemUpdateDataContract> mergedApplicationProfileMenuItems)
        {
            MenuItemDataContract matchingItem = null;
            MenuItemDataContract matchingTopItem = null;
            // Each map links a provider item's Id to its clone's Id. The two maps are kept apart
            // so each list rewires its parents within itself.
            Dictionary<long, long> oldAndNewIds = new Dictionary<long, long>();
            Dictionary<long, long> topMenuOldAndNewIds = new Dictionary<long, long>();
            // The ref arguments are replaced with new lists, so whatever the caller passed in is
            // discarded.
            ReturnedMenuItems = new CustomListDataContract<MenuItemDataContract>();
            ReturnedTopMenuItems = new CustomListDataContract<MenuItemDataContract>();
            foreach (MenuItemDataContract menuItem in sessionResourceProvider.MenuItems)
            {
                // With no exclusions every provider item passes this check. Otherwise an item is
                // dropped when an excluded entry has the same Name and ScreenCode.
                if (excludedMenuItems == null || excludedMenuItems.Count <= 0)
                {
                    matchingItem = null;
                }
                else
                {
                    matchingItem = excludedMenuItems.Items.FirstOrDefault<MenuItemDataContract>(inList =>
             {
                 if (inList.Name == menuItem.Name)
                     return inList.ScreenCode == menuItem.ScreenCode;
                 return false;
             });
                }
                if (matchingItem == null)
                {
                    bool isInApplicationProfile;
                    if (!ReturnedMenuItems.Items.Exists(inList => inList.Name == menuItem.Name && inList.ScreenCode == menuItem.ScreenCode))
                    {
                        // A non-empty definition list acts as a whitelist. An empty or null list
                        // lets every item through.
                        if (mergedApplicationProfileMenuItems != null && mergedApplicationProfileMenuItems.Count > 0)
                        {
                            isInApplicationProfile = mergedApplicationProfileMenuItems.Exists(list => list.Name == menuItem.Name && list.ScreenCode == menuItem.ScreenCode);
                        }
                        else
                        {
                            isInApplicationProfile = true;
                        }
                        if (isInApplicationProfile)
                            AppProfileHelper.CloneAndAddToList(ReturnedMenuItems, oldAndNewIds, menuItem);
                    }
                }
            }
            // A non-empty included list first adds clones of the matching provider items. The loop
            // after it then removes every clone whose provider item is not named in the included
            // list, so the menu shrinks to the included items.
            if (includedMenuItems != null && includedMenuItems.Count > 0)
            {
                foreach (MenuItemDataContract menuItem in includedMenuItems.Items)
                {
                    matchingItem = sessionResourceProvider.MenuItems.FirstOrDefault<MenuItemDataContract>(inList =>
             {
                 if (inList.Name == menuItem.Name)
                     return inList.ScreenCode == menuItem.ScreenCode;
                 return false;
             });
                    if (matchingItem != null)
                    {
                        if (!ReturnedMenuItems.Items.Exists(inList => inList.Name == menuItem.Name && inList.ScreenCode == menuItem.ScreenCode))
                        {
                            bool isInApplicationProfile;
                            if (mergedApplicationProfileMenuItems != null && mergedApplicationProfileMenuItems.Count > 0)
                            {
                                isInApplicationProfile = mergedApplicationProfileMenuItems.Exists(list => list.Name == menuItem.Name && list.ScreenCode == menuItem.ScreenCode);
                            }
                            else
                            {
                                isInApplicationProfile = true;
                            }
                            if (isInApplicationProfile)
                                AppProfileHelper.CloneAndAddToList(ReturnedMenuItems, oldAndNewIds, matchingItem);
                        }
                    }
                }
                foreach (MenuItemDataContract menuItem in sessionResourceProvider.MenuItems)
                {
                    if (!includedMenuItems.Items.Exists(inList =>
           {
               if (inList.Name == menuItem.Name)
                   return inList.ScreenCode == menuItem.ScreenCode;
               return false;
           }))
                    {
                        matchingItem = ReturnedMenuItems.Items.FirstOrDefault<MenuItemDataContract>(inList => inList.Name == menuItem.Name && inList.ScreenCode == menuItem.ScreenCode);
                        // List<T>.Remove returns false when given null, so a provider item that
                        // was never cloned is skipped here without error.
                        ReturnedMenuItems.Items.Remove(matchingItem);
                    }
                }
            }
            if (topMenuItems != null && topMenuItems.Count > 0)
            {
                foreach (MenuItemDataContract menuItem in topMenuItems.Items)
                {
                    // A top entry is kept only if the provider has a Group item with the same Name
                    // and ScreenCode. The clone is taken from the top entry, not from the provider
                    // item.
                    matchingTopItem = sessionResourceProvider.MenuItems.FirstOrDefault<MenuItemDataContract>(inList =>
             {
                 if (inList.Name == menuItem.Name && inList.ScreenCode == menuItem.ScreenCode)
                     return inList.Type == MenuItemTypeDataContract.Group;
                 return false;
             });
                    if (matchingTopItem != null)
                        AppProfileHelper.CloneAndAddToList(ReturnedTopMenuItems, topMenuOldAndNewIds, menuItem);
                }
            }
            // Fixed items are added after the include filter, so they survive it. They are skipped
            // entirely when nothing else made it into the menu.
            if (ReturnedMenuItems != null && ReturnedMenuItems.Count > 0)
            {
                foreach (MenuItemDataContract menuItem in sessionResourceProvider.FixedMenuItems)
                {
                    matchingItem = ReturnedMenuItems.Items.FirstOrDefault<MenuItemDataContract>(inList =>
             {
                 if (inList.ScreenCode == menuItem.ScreenCode)
                     return inList.Name == menuItem.Name;
                 return false;
             });
                    if (matchingItem == null && !ReturnedMenuItems.Items.Exists(inList => inList.Name == menuItem.Name && inList.ScreenCode == menuItem.ScreenCode))
                        AppProfileHelper.CloneAndAddToList(ReturnedMenuItems, oldAndNewIds, menuItem);
                }
            }
            // Runs last, so every clone is already in its list before parents are resolved.
            AppProfileHelper.FixOldAndNewIds(ReturnedMenuItems, oldAndNewIds);
            AppProfileHelper.FixOldAndNewIds(ReturnedTopMenuItems, topMenuOldAndNewIds);
        }

        /// <summary>
        /// Clones the item and records its old Id against the clone's new Id. A second clone of the
        /// same source reuses the first clone's Id. For example, source 10 cloned to 5831 stores
        /// {10: 5831}, and a later clone of 10 is also given 5831.
        /// </summary>
        private static void CloneAndAddToList(CustomListDataContract<MenuItemDataContract> ReturnedMenuItems, Dictionary<long, long> oldAndNewIds, MenuItemDataContract item)
        {
            MenuItemDataContract menuItem = AppProfileHelper.Clone(item);
            long oldId = item.Id;
            long newId = menuItem.Id;
            if (oldAndNewIds.ContainsKey(oldId))
                menuItem.Id = oldAndNewIds[oldId];
            else
                oldAndNewIds.Add(oldId, newId);
            ReturnedMenuItems.Add(menuItem);
        }

        /// <summary>
        /// Rewrites each ParentItemId to the clone Id of its parent. For example, with map {10:
        /// 5831}, parent 10 becomes 5831. A parent missing from the map, such as 42, is cleared to
        /// null, which turns the item into a root entry.
        /// </summary>
        private static void FixOldAndNewIds(CustomListDataContract<MenuItemDataContract> ReturnedMenuItems, Dictionary<long, long> oldAndNewIds)
        {
            foreach (MenuItemDataContract menuItem in ReturnedMenuItems.Items)
            {
                if (menuItem.ParentItemId.HasValue)
                {
                    if (oldAndNewIds.ContainsKey(menuItem.ParentItemId.Value))
                        menuItem.ParentItemId = new long?(oldAndNewIds[menuItem.ParentItemId.Value]);
                    else
                        menuItem.ParentItemId = new long?();
                }
            }
        }

        /// <summary>
        /// Resolves each Id to its global area and keeps the areas whose Name is a key in areas, in
        /// Id-list order. First throws InvalidOperationException when an Id has no global area, so
        /// every Id must exist in global. A null argument yields an empty list.
        /// </summary>
        public static List<QuickAccessAreaDataContract> GetQuickAccessConfiguration(CustomList<long> List, CustomListDataContract<QuickAccessAreaDataContract> global, Dictionary<string, QuickAccessAreaDataContract> areas)
        {
            List<QuickAccessAreaDataContract> quickAccessAreaDataContractList = new List<QuickAccessAreaDataContract>();
            if (List != null && global != null && areas != null)
            {
                for (int i = 0; i < List.Count; ++i)
                {
                    long qid = List[i];
                    QuickAccessAreaDataContract item = global.Items.First<QuickAccessAreaDataContract>(inList => inList.Id == qid);
                    if (areas.ContainsKey(item.Name))
                        quickAccessAreaDataContractList.Add(item);
                }
            }
            return quickAccessAreaDataContractList;
        }

        /// <summary>
        /// Model-node counterpart of the overload above. It builds a provider for the company and
        /// keeps the child nodes whose name is a key in the provider's areas for the given profile
        /// name. A null node or dictionary yields an empty list.
        /// </summary>
        public static List<QuickAccessAreaModelValueNode> GetQuickAccessConfiguration(NodeBase<QuickAccessAreaModelValueNode> globalToFilter, string companyCode, string mainApplicationProfileName)
        {
            UserSessionResourceProvider sessionResourceProvider = new UserSessionResourceProvider(companyCode);
            Dictionary<string, QuickAccessAreaDataContract> contractDictionary = sessionResourceProvider.FilterQuickAccesAreasByApplicationUserProfileDefinitionName(mainApplicationProfileName);
            List<QuickAccessAreaModelValueNode> accessAreaModelValueNodeList = new List<QuickAccessAreaModelValueNode>();
            if (globalToFilter != null && contractDictionary != null)
            {
                foreach (QuickAccessAreaModelValueNode childNode in globalToFilter.ChildNodes)
                {
                    if (contractDictionary.ContainsKey((string)childNode.Value.Name))
                        accessAreaModelValueNodeList.Add(childNode);
                }
            }
            return accessAreaModelValueNodeList;
        }

        /// <summary>
        /// Keeps the links whose Name is a key in quickAcessLinks and converts each one through a
        /// MenuItemModel into a MenuItemDataContract. A null list yields an empty result.
        /// </summary>
        public static List<MenuItemDataContract> GetQuickAccessLinks(CustomListDataContract<MenuItemUpdateDataContract> List, Dictionary<string, MenuItemDataContract> quickAcessLinks)
        {
            List<MenuItemDataContract> menuItemDataContractList = new List<MenuItemDataContract>();
            if (List != null)
            {
                for (int index = 0; index < List.Count; ++index)
                {
                    if (quickAcessLinks.ContainsKey(List.Items[index].Name))
                        menuItemDataContractList.Add(AppProfilesModelsAdapter.Transform(AppProfilesModelsAdapter.Transform(new MenuItemModel(), List.Items[index])));
                }
            }
            return menuItemDataContractList;
        }

        /// <summary>
        /// Field-by-field copy of a menu item that returns null for null. The copy gets a new Id
        /// from MVCEntityModelBase.GenerateRandomId and a VersionNumber of 0. ParentItemId still
        /// holds the source's parent Id until FixOldAndNewIds remaps it.
        /// </summary>
        public static MenuItemDataContract Clone(MenuItemDataContract model)
        {
            MenuItemDataContract menuItemDataContract = null;
            if (model != null)
            {
                menuItemDataContract = new MenuItemDataContract();
                menuItemDataContract.Type = model.Type;
                if (model.Name != null)
                    menuItemDataContract.Name = model.Name;
                if (model.ReleaseName != null)
                    menuItemDataContract.ReleaseName = model.ReleaseName;
                if (model.ScreenCode != null)
                    menuItemDataContract.ScreenCode = model.ScreenCode;
                if (model.ActionName != null)
                    menuItemDataContract.ActionName = model.ActionName;
                if (model.Description != null)
                    menuItemDataContract.Description = model.Description;
                if (model.FallBackLabel != null)
                    menuItemDataContract.FallBackLabel = model.FallBackLabel;
                menuItemDataContract.Checked = model.Checked;
                menuItemDataContract.Default = model.Default;
                menuItemDataContract.Order = model.Order;
                if (model.ImageSource != null)
                    menuItemDataContract.ImageSource = model.ImageSource;
                if (model.SentenceCode != null)
                    menuItemDataContract.SentenceCode = model.SentenceCode;
                if (model.Url != null)
                    menuItemDataContract.Url = model.Url;
                if (model.ConfigurationId.HasValue)
                    menuItemDataContract.ConfigurationId = model.ConfigurationId;
                if (model.ParentItemId.HasValue)
                    menuItemDataContract.ParentItemId = model.ParentItemId;
                menuItemDataContract.Id = MVCEntityModelBase.GenerateRandomId().Value.Value;
                menuItemDataContract.VersionNumber = 0;
            }
            return menuItemDataContract;
        }
    }
}
