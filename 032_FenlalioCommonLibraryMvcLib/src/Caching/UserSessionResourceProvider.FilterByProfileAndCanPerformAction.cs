/*
 * Decides what a user session may see and do: it trims cached menus, quick access areas, widgets
 * and quick access links down to the entries named in an application profile, checks credit-queue
 * balances before a controller action runs, and hides or disables view elements from resource
 * configuration. Each filter method loads the profile definition by name from
 * ApplicationProfileCacheManager, walks its configured entries, and keeps only those that also
 * exist in this provider's shared "original" lookup dictionaries. CanPerformAction reads
 * ViewsCreditQueuesParamaterization, checks every limited queue through
 * FallbackQueuesCanPerformAction, and stores the collected credit entries on the controller's user
 * context. GetFeedbackWidgets and SetElementVisibility both read the ElementsVisibility map.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.ApplicationProfileConfiguration;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.CatalogEvents;
using MenuAreaElement = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.MenuAreaElement;
using MenuElement = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.MenuElement;
using ItemElement = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.ItemElement;
using QuickAccessAreaElement = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.QuickAccessAreaElement;
using WidgetElement = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.WidgetElement;
using QuickAccessLinkElement = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.QuickAccessLinkElement;
using UseCreditQueueElement = Fenlalio.CommonLibrary.ResourceConfiguration.UseCreditQueueElement;
using CreditQueueBasedOnAssemblyElement = Fenlalio.CommonLibrary.ResourceConfiguration.CreditQueueBasedOnAssemblyElement;
using ElementsElement = Fenlalio.CommonLibrary.ResourceConfiguration.ElementsElement;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    /// <summary>
    /// Provider for Resources (and things that configure visibility, like elements, widgets, menus, and fast access panels)
    /// </summary>
    public partial class UserSessionResourceProvider
    {
        #region Public Methods

        /// <summary>
        /// FIlter the MenuItem by application profile definition name
        /// </summary>
        /// <param name="name">name of application profile definition</param>
        /// <returns></returns>
        public Dictionary<MenuItemDataContract, List<MenuItemDataContract>> FilterMenusByApplicationUserProfileDefinitionName(string name)
        {
            // Keyed by the menu area item; each value is a flat list in configuration order, where
            // every accepted group entry is followed by its matched item entries.
            Dictionary<MenuItemDataContract, List<MenuItemDataContract>> returnValue =
                        new Dictionary<MenuItemDataContract, List<MenuItemDataContract>>();

            ApplicationProfileDefinition appProfile = ApplicationProfileCacheManager.Instance.Get(name);

            // A profile without menu areas yields an empty dictionary, without even the static
            // configuration area entry.
            if (appProfile.ApplicationProfileItems.MenuAreas != null)
            {
                string menuPositionStaticName = this.staticConfigurationMenuItem.Name;

                // The static configuration area is always added first with an empty list so the
                // else branch below can append static groups to it, whatever area they were
                // declared under.
                returnValue.Add(
                    this.originalMenuAreaFastAccess[menuPositionStaticName],
                    new List<MenuItemDataContract>());

                foreach (MenuAreaElement menu in appProfile.ApplicationProfileItems.MenuAreas)
                {
                    var menuAreaName = menu.Name;
                    // Areas known in originalResourcesMenuItems contribute only their non-static
                    // groups, filed under their own area; areas not known there contribute only
                    // groups flagged as static configuration, filed under the static area.
                    if (this.originalResourcesMenuItems.ContainsKey(menuAreaName))
                    {
                        // Several profile areas can map to the same area item, so the key is
                        // checked first because Dictionary.Add throws on a duplicate key.
                        if (!returnValue.ContainsKey(originalMenuAreaFastAccess[menuAreaName]))
                        {
                            returnValue.Add(this.originalMenuAreaFastAccess[menuAreaName], new List<MenuItemDataContract>());
                        }

                        foreach (MenuElement menuElement in menu.MenuGroups.Where(List => List.IsStaticConfigurationMenuGroup == false))
                        {
                            // Group lookup key joins area and group names, e.g. area "Main" and
                            // group "Reports" give "Main.Reports".
                            var menuGroupKey = string.Format("{0}.{1}", menuAreaName, menuElement.Name);
                            // A group with AppearToEdit false is skipped together with all of its
                            // items.
                            if (this.originalMenuGroupFastAccess.ContainsKey(menuGroupKey) && menuElement.AppearToEdit)
                            {
                                returnValue[originalMenuAreaFastAccess[menuAreaName]].Add(this.originalMenuGroupFastAccess[menuGroupKey]);

                                foreach (ItemElement menuItem in menuElement.Items)
                                {
                                    // An item matches when its name equals the configured name and
                                    // its screen code equals the configured view name; the first
                                    // match wins and unmatched items are dropped without error.
                                    var originalItem = this.originalResourcesMenuItems[menuAreaName].FirstOrDefault(inList => inList.Name == menuItem.Name && inList.ScreenCode == menuItem.View.Name);
                                    if (originalItem != null)
                                    {
                                        returnValue[originalMenuAreaFastAccess[menuAreaName]].Add(originalItem);
                                    }
                                }
                            }
                        }
                    }
                    else
                    { 
                        foreach (MenuElement menuElement in menu.MenuGroups.Where(List => List.IsStaticConfigurationMenuGroup == true))
                        {
                            var menuGroupKey = string.Format("{0}.{1}", menuAreaName, menuElement.Name);
                            if (this.originalMenuGroupFastAccess.ContainsKey(menuGroupKey) && menuElement.AppearToEdit)
                            {
                                returnValue[originalMenuAreaFastAccess[menuPositionStaticName]].Add(this.originalMenuGroupFastAccess[menuGroupKey]);

                                foreach (ItemElement menuItem in menuElement.Items)
                                {
                                    // Items of static groups are searched in the static area's
                                    // item list rather than in the list of the area they were
                                    // declared under.
                                    var originalItem = this.originalResourcesMenuItems[menuPositionStaticName].FirstOrDefault(inList => inList.Name == menuItem.Name && inList.ScreenCode == menuItem.View.Name);
                                    if (originalItem != null)
                                    {
                                        returnValue[originalMenuAreaFastAccess[menuPositionStaticName]].Add(originalItem);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// FIlter the QuickAccessArea by application profile definition name
        /// </summary>
        /// <param name="name">name of application profile definition</param>
        /// <returns></returns>
        public Dictionary<string, QuickAccessAreaDataContract> FilterQuickAccesAreasByApplicationUserProfileDefinitionName(string name)
        {
            Dictionary<string, QuickAccessAreaDataContract> returnValue = new Dictionary<string, QuickAccessAreaDataContract>();
            ApplicationProfileDefinition appProfile = ApplicationProfileCacheManager.Instance.Get(name);
            // The Count check only skips the loop; an empty collection gives the same empty
            // result.
            if (appProfile.ApplicationProfileItems.QuickAcessAreas != null && appProfile.ApplicationProfileItems.QuickAcessAreas.Count > 0)
            {
                foreach (QuickAccessAreaElement quick in appProfile.ApplicationProfileItems.QuickAcessAreas)
                {
                    if (this.originalQuickAccessArea.ContainsKey(quick.Name))
                    {
                        // Dictionary.Add throws ArgumentException if the profile lists the same
                        // area name twice.
                        returnValue.Add(quick.Name, this.originalQuickAccessArea[quick.Name]);
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// FIlter the Widgets by application profile definition name
        /// </summary>
        /// <param name="name">name of application profile definition</param>
        /// <returns></returns>
        public Dictionary<string, DynamicItemDataContract> FilterWidegtsByApplicationUserProfileDefinitionName(string name)
        {
            Dictionary<string, DynamicItemDataContract> returnValue = new Dictionary<string, DynamicItemDataContract>();
            ApplicationProfileDefinition appProfile = ApplicationProfileCacheManager.Instance.Get(name);
            if (appProfile.ApplicationProfileItems.Widgets != null && appProfile.ApplicationProfileItems.Widgets.Count > 0)
            {
                foreach (WidgetElement quick in appProfile.ApplicationProfileItems.Widgets)
                {
                    // The configured name is converted with ToString both for the cache lookup and
                    // as the result key.
                    if (this.originalWidgets.ContainsKey(quick.Name.ToString()))
                    {
                        // Each caller gets its own copy with this profile's areas; the shared
                        // cached widget objects are left as they are.
                        DynamicItemDataContract widget = this.originalWidgets[quick.Name.ToString()];
                        // Default area side and type come from the profile's widget element, so
                        // two profiles can place the same cached widget differently.
                        returnValue.Add(quick.Name.ToString(), new DynamicItemDataContract()
                            {
                                Name = widget.Name,
                                Id = widget.Id,
                                Description = widget.Description,
                                ScreenCode = widget.ScreenCode,
                                Order = widget.Order,
                                ActivationState = widget.ActivationState,
                                DefaultAreaSideType = quick.DefaultAreaSideType.ToString(),
                                DefaultAreaType = quick.DefaultAreaType.ToString()
                            });
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// FIlter the QuickAcessLinks by application profile definition name
        /// </summary>
        /// <param name="name">name of application profile definition</param>
        /// <returns></returns>
        public Dictionary<string, MenuItemDataContract> FilterQuickAcessLinksByApplicationUserProfileDefinitionName(string name)
        {
            Dictionary<string, MenuItemDataContract> returnValue = new Dictionary<string, MenuItemDataContract>();
            ApplicationProfileDefinition appProfile = ApplicationProfileCacheManager.Instance.Get(name);
            if (appProfile.ApplicationProfileItems.QuickAcessLinks != null && appProfile.ApplicationProfileItems.QuickAcessLinks.Count > 0)
            {
                foreach (QuickAccessLinkElement quick in appProfile.ApplicationProfileItems.QuickAcessLinks)
                {
                    if (this.originalQuickAcessLinks.ContainsKey(quick.Name))
                    {
                        // As with quick access areas, a link name repeated in the profile makes
                        // Add throw.
                        returnValue.Add(quick.Name, this.originalQuickAcessLinks[quick.Name]);
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Determines if the given action on the given controller can be performed
        /// </summary>
        /// <param name="ctrl">Actual controller</param>
        /// <param name="controllerType">Type of controller</param>
        /// <param name="action">Action being performed</param>
        /// <param name="companyCode">Current user's company code</param>
        /// <returns>True if action can be performed</returns>
        public bool CanPerformAction(MVCControllerBase ctrl, string controllerType, string action, string companyCode)
        {
            // With controllerType "Orders" and action "Save" the specific key is
            // "ViewAction.Orders.Save" and the fallback key is "ViewAction.All.Save".
            var key = string.Format("ViewAction.{0}.{1}", controllerType, action);
            var keyAll = "ViewAction.All." + action;

            // The dictionary constructor copies the entries, but each value still refers to the
            // same configuration lists and elements.
            Dictionary<string, KeyValuePair<List<UseCreditQueueElement>, List<CreditQueueBasedOnAssemblyElement>>> operations = new Dictionary<string, KeyValuePair<List<UseCreditQueueElement>, List<CreditQueueBasedOnAssemblyElement>>>(ViewsCreditQueuesParamaterization);

            // Starting at true means an action with no credit configuration, no company code or no
            // BalancePoints is allowed.
            bool valid = true;

            try
            {

                // The controller-specific key wins over the "All" key; an empty string means no
                // credit rules apply.
                string actionFund = operations.ContainsKey(key) ? key : (operations.ContainsKey(keyAll) ? keyAll : string.Empty);
                CatalogEventProvider cep = null;

                // Unless all three conditions hold, no balances are checked and no credit event is
                // stored on the user context.
                if (!string.IsNullOrWhiteSpace(actionFund) && !string.IsNullOrWhiteSpace(companyCode) && ctrl.BalancePoints != null)
                {
                    Dictionary<string, BalancePointProvider> session = ctrl.BalancePoints.Get(companyCode);

                    // Groups the credit entries to be charged by the event name resolved from the
                    // catalog.
                    Dictionary<string, List<CreditEntryInfo>> creditsAtEvent = new Dictionary<string, List<CreditEntryInfo>>();

                    string creditEvent;
                    foreach (UseCreditQueueElement queueElement in operations[actionFund].Key)
                    {


                        // Queues missing from the session or marked unlimited are skipped
                        // entirely: neither checked nor recorded.
                        if (session.ContainsKey(queueElement.Name) && !session[queueElement.Name].UnLimited)
                        {
                            // Only queues flagged OnlyBlock with an event call specified are
                            // recorded for charging; the balance check below applies to every
                            // limited queue.
                            if (queueElement.OnlyBlock && queueElement.CreditInEventCallSpecified)
                            {
                                // The catalog is fetched lazily, at most once per call, and shared
                                // with the assembly-based loop below.
                                if (cep == null)
                                {
                                    cep = EventCatalogCacheManager.Instance.Get("CatalogKey");
                                }

                                creditEvent = cep.TaskEvents[queueElement.CreditInEventCall.ToString()];


                                if (!creditsAtEvent.ContainsKey(creditEvent))
                                {
                                    creditsAtEvent.Add(creditEvent, new List<CreditEntryInfo>());
                                }

                                // An entry without its own action name is recorded under the
                                // action currently being checked.
                                if (string.IsNullOrEmpty(queueElement.ActionName))
                                {
                                    queueElement.ActionName = action;
                                }

                                creditsAtEvent[creditEvent].Add(new CreditEntryInfo
                                {
                                    PointsPerUse = queueElement.Points.PerUse.Value,
                                    ActionName = queueElement.ActionName,
                                    QueueName = queueElement.Name,
                                    NotCharged = queueElement.NotCharged
                                });
                            }

                            // Combining with &= makes one failing queue deny the action while the
                            // loop still records the remaining entries.
                            valid &= FallbackQueuesCanPerformAction(session, queueElement.Name, queueElement.Points.PerUse.Value);
                        }

                    }


                    //EXECUTION ASSEMBLY FOR POINTS
                    foreach (CreditQueueBasedOnAssemblyElement item in operations[actionFund].Value)
                    {
                        // The configured method is invoked through AssemblyHelper with the item's
                        // queue list as its only argument and must return a List<string> of queue
                        // names; any other result fails the cast and lands in the catch below.
                        List<string> list = (List<string>)AssemblyHelper.ExecuteMethod(ctrl, item.Assembly.AssemblyName, item.Assembly.AssemblyClass, item.Assembly.AssemblyMethod, new object[] { item.UseCreditQueues });

                        foreach (var name in list)
                        {
                            if (session.ContainsKey(name) && !session[name].UnLimited)
                            {
                                // First throws if a returned name is not in the item's queue list;
                                // that exception is also caught below and denies the action.
                                var queueElement = item.UseCreditQueues.First(inList => inList.Name == name);

                                if (queueElement.OnlyBlock && queueElement.CreditInEventCallSpecified)
                                {
                                    if (cep == null)
                                    {
                                        cep = EventCatalogCacheManager.Instance.Get("CatalogKey");
                                    }

                                    creditEvent = cep.TaskEvents[queueElement.CreditInEventCall.ToString()];


                                    if (!creditsAtEvent.ContainsKey(creditEvent))
                                    {
                                        creditsAtEvent.Add(creditEvent, new List<CreditEntryInfo>());
                                    }

                                    if (string.IsNullOrEmpty(queueElement.ActionName))
                                    {
                                        queueElement.ActionName = action;
                                    }

                                    creditsAtEvent[creditEvent].Add(new CreditEntryInfo
                                    {
                                        PointsPerUse = queueElement.Points.PerUse.Value,
                                        ActionName = queueElement.ActionName,
                                        QueueName = queueElement.Name,
                                        NotCharged = queueElement.NotCharged
                                    });
                                }

                                valid &= FallbackQueuesCanPerformAction(session, queueElement.Name, queueElement.Points.PerUse.Value);
                            }
                        }
                    }

                    // The collected entries are stored even when the action is denied, and an
                    // empty dictionary is stored when no queue qualified.
                    ctrl.CurrentUserContext.SetCreditEvent(creditsAtEvent);
                }
            }
            catch (Exception ex)
            {
                // Any failure denies the action and flags the controller; only the first error
                // message is kept, because it is written only while empty.
                valid = false;
                ctrl.ErrorOnCreditAction = true;
                if (string.IsNullOrEmpty(ctrl.ErrorMessageOnCreditAction))
                {
                    ctrl.ErrorMessageOnCreditAction = ex.ToString();
                }
            }

            return valid;
        }

        /// <summary>
        /// Internally validate Fallback balances
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="fallbackQueueName"></param>
        /// <param name="points"></param>
        /// <returns></returns>
        bool FallbackQueuesCanPerformAction(Dictionary<string, BalancePointProvider> provider, string fallbackQueueName, int points)
        {
            // The points are added to the current balance, e.g. balance 3 and points -5 give -2;
            // with balance 3 and points 5 the result is 8 and the check passes at once.
            var result = (provider[fallbackQueueName].Balance + points);

            if (result >= 0)
            {
                return true;
            }
            else if (provider[fallbackQueueName].CanGoNegative && provider[fallbackQueueName].Balance >= 0)
            {
                return true;
            }
            else if (result < 0 && !string.IsNullOrWhiteSpace(provider[fallbackQueueName].FallBackQueueName))
            {
                // The fallback queue is checked with the remaining result rather than the original
                // points: for balance 3 and points -5, the fallback queue receives -2, and a
                // fallback balance of 1 gives -1. A fallback name missing from the dictionary
                // throws KeyNotFoundException, which CanPerformAction turns into a denial.
                return FallbackQueuesCanPerformAction(provider, provider[fallbackQueueName].FallBackQueueName, result);
            }

            return false;
        }

        /// <summary>
        /// Verifies if the user has access to the current contract notice based on several attributes. 'All' attribues are access to everyone.
        /// </summary>
        /// <param name="countryCode">Contract notice's country</param>
        /// <param name="regionCode">Contract notice's region</param>
        /// <param name="marketCode">Contract notice's market</param>
        /// <param name="procedureProfile">Contract notice's procedore profile</param>
        /// <returns></returns>
        public bool HasAccessToContractNotice(string countryCode, string regionCode, string marketCode, string procedureProfile)
        {
            // Access is decided by the company session resource cached for this provider's company
            // code, not by per-user data.
            return CompanySessionResourceCacheManager.Instance.Get(this._companyCode).HasAccessToContractNotice(countryCode, regionCode, marketCode, procedureProfile);
        }

        /// <summary>
        /// Gets a list of existing Feedback widgets on the page, on the current view
        /// </summary>
        /// <returns>Returns a list of widget names that are configured with Feedback</returns>
        public List<string> GetFeedbackWidgets()
        {
            // Widgets configured under widgetKeyArea in ElementsVisibility are the ones excluded;
            // the rest of allWidgetList is returned in its original order.
            List<string> excludeWidgetList = new List<string>();

            if (ElementsVisibility.ContainsKey(widgetKeyArea))
            {
                foreach (ElementsElement elem in ElementsVisibility[widgetKeyArea])
                {
                    excludeWidgetList.Add(elem.Name);
                }
            }

            // Contains on the list makes each check linear, and duplicates in allWidgetList are
            // kept.
            return allWidgetList.Where(w => !excludeWidgetList.Contains(w)).ToList();
        }

        /// <summary>
        /// Sets the visibility for an MVC element depending on resource configuration
        /// </summary>
        /// <param name="mVCViewElement">MVC element that needs to have visibility setup dependant on resource configuration</param>
        public void SetElementVisibility(MVCViewElement mVCViewElement)
        {
            // Elements without a controller or an id are left untouched.
            if (mVCViewElement.Controller != null && !string.IsNullOrEmpty(mVCViewElement.Id))
            {
                string ctrlType = mVCViewElement.Controller.ControllerFullName;
                // For screen code "INV01" the generic key is "All.INV01"; an entry for the
                // controller's full name takes precedence over it.
                string ctrlGenericType = string.Format("All.{0}", mVCViewElement.Controller.ScreenCode);
                string ctrlKey = ElementsVisibility.ContainsKey(ctrlType) ? ctrlType :
                                    ElementsVisibility.ContainsKey(ctrlGenericType) ? ctrlGenericType : string.Empty;

                if (!string.IsNullOrEmpty(ctrlKey))
                {
                    // Entries are tried in configured order. Without a regular expression the name
                    // must equal the id exactly; otherwise the name is used as a format string
                    // with the regular expression inserted at {0}, e.g. name "btn_{0}" and
                    // expression "\d+" give "btn_\d+", which Regex.IsMatch also finds inside
                    // longer ids such as "xbtn_12".
                    foreach (ElementsElement element in ElementsVisibility[ctrlKey])
                    {
                        // Detects the exact name (the most efficient if matched)
                        if ((string.IsNullOrEmpty(element.RegularExpression) && element.Name.Equals(mVCViewElement.Id)) ||
                            (!string.IsNullOrEmpty(element.RegularExpression) &&
                                Regex.IsMatch(mVCViewElement.Id, string.Format(element.Name, element.RegularExpression))))
                        {
                            // An entry that is not disabled hides the element entirely; a disabled
                            // entry keeps it visible but disabled and passes on the teaser flag.
                            // Both flags are only ever set to true here, never reset.
                            if (!element.Disabled)
                            {
                                mVCViewElement.InvisibleByResource = true;
                            }
                            else
                            {
                                mVCViewElement.DisableByResource = true;
                                mVCViewElement.UseTeaser = element.UseTeaser;
                            }
                            break;  // Once it found, skips the remaining ones
                        }
                    }
                }
            }
        }

        #endregion
    }
}
