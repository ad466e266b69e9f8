/*
 * Builds lists of MenuBarItem for the menu bar from one of two sources: an XML file on disk, or
 * the menu items held in the current UserContext. On the file route, GetConfigurationtPath picks
 * the path from the controller type and, for public and STS controllers, from the PortalCode
 * setting. LoadMenuConfiguration turns the XML children into items, and
 * LoadMenuFromSkinConfiguration then gives each item a translated label and query parameters.
 * LoadMenuFromUserContext maps the service's menu item contracts to the same MenuBarItem shape.
 */
using System;
using System.Xml;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using System.IO;
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static class MenuHelper
    {
        /// <summary>
        /// Reads the menu file chosen by controllerType, if one exists, and decorates each item.
        /// When no file is at the path, the empty list created below is returned. A given skinItem
        /// supplies the query parameters in place of extraQueryParams.
        /// </summary>
        public static List<MenuBarItem> LoadMenuFromSkinConfiguration(ControllerType controllerType, SkinItem skinItem = null, string extraQueryParams = null)
        {
            List<MenuBarItem> additionalMenuItems = new List<MenuBarItem>();

            string configurationPath = GetConfigurationtPath(controllerType);

            if (File.Exists(configurationPath))
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(configurationPath);
                additionalMenuItems = MenuHelper.LoadMenuConfiguration(xmlDocument);
            }

            foreach (MenuBarItem menu in additionalMenuItems)
            {
                // The XML fallback text becomes the translator default. The scope decides which
                // sentence type the screen code is looked up under: isGlobalTextScope selects
                // MenuItem, and anything else selects ResourceArea.
                menu.Label = new TranslatorValueWrapper()
                {
                    DefaultValue = new StringValueWrapper(menu.TranslatorFallBackLabel),
                    ScreenCode = menu.ScreenCode,
                    ScopeCode = menu.IsGlobalTextScope ? SentenceTypeDataContract.MenuItem : SentenceTypeDataContract.ResourceArea
                };

                // A non-null skinItem wins even when its ExtraQueryParams is null;
                // extraQueryParams is used only when no skin item is passed.
                menu.ExtraQueryParameters = skinItem != null ? skinItem.ExtraQueryParams : extraQueryParams;
            }

            // The returned list is new, but the item objects in it are the same instances
            // decorated above.
            return new List<MenuBarItem>(additionalMenuItems);
        }

        /// <summary>
        /// Maps the current user's top menu items to MenuBarItem. Returns null, not an empty list,
        /// when the user context has no MenuItems.
        /// </summary>
        public static List<MenuBarItem> LoadMenuFromUserContext()
        {
            List<MenuBarItem> additionalMenuItems = null;

            if (UserContext.CurrentUserContext.MenuItems != null)
            {
                additionalMenuItems = new List<MenuBarItem>();

                foreach (CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract menuItem in UserContext.CurrentUserContext.TopMenuItems)
                {
                    MenuBarItemTypeEnum type;
                    // Entry and MenuItem both become Standard items. Any other contract type
                    // throws NotImplementedException, so a new service type must be added here.
                    switch (menuItem.Type)
                    {
                        case CommonLibrary.Services.Contracts.AppProfiles.MenuItemTypeDataContract.Entry:
                            type = MenuBarItemTypeEnum.Standard;
                            break;
                        case CommonLibrary.Services.Contracts.AppProfiles.MenuItemTypeDataContract.MenuItem:
                            type = MenuBarItemTypeEnum.Standard;
                            break;
                        case CommonLibrary.Services.Contracts.AppProfiles.MenuItemTypeDataContract.Home:
                            type = MenuBarItemTypeEnum.Home;
                            break;
                        case CommonLibrary.Services.Contracts.AppProfiles.MenuItemTypeDataContract.MoreOptions:
                            type = MenuBarItemTypeEnum.MoreOptions;
                            break;
                        default:
                            throw new NotImplementedException();
                    }

                    // Items without an action name point to the Index action.
                    MenuBarItem menu = new MenuBarItem()
                    {
                        ScreenCode = menuItem.ScreenCode,
                        Action = menuItem.ActionName ?? "Index",
                        TranslatorFallBackLabel = menuItem.FallBackLabel,
                        MenuItemType = type,
                        TranslatorSentenceCode = menuItem.SentenceCode,
                        ResourceAreaName = menuItem.Name,
                        ReleaseName = menuItem.ReleaseName
                    };

                    // Parameters stays null unless at least one existing entity is present.
                    // Dictionary.Add throws ArgumentException if the service sends a repeated key.
                    if ((menuItem.Parameters != null) && (menuItem.Parameters.ExistingEntities.Count > 0))
                    {
                        menu.Parameters = new Dictionary<string, string>();

                        foreach (CommonLibrary.Services.Contracts.AppProfiles.MenuItemParameterUpdateDataContract parameter in menuItem.Parameters.ExistingEntities.Items)
                        {
                            menu.Parameters.Add(parameter.Key, parameter.Value);
                        }
                    }

                    additionalMenuItems.Add(menu);
                }
            }

            return additionalMenuItems;
        }

        /// <summary>
        /// Expects the document element to be named menuConfig and to carry an application
        /// attribute; returns null when the root has another name. Each child node becomes one
        /// item, in document order.
        /// </summary>
        private static List<MenuBarItem> LoadMenuConfiguration(XmlDocument menuConfiguration)
        {
            List<MenuBarItem> additionalMenuItems = null;

            XmlNodeList nodesSections = menuConfiguration.SelectNodes("menuConfig");

            if (nodesSections.Count > 0)
            {
                string application = nodesSections[0].Attributes["application"].InnerText;

                additionalMenuItems = new List<MenuBarItem>();

                foreach (XmlNode item in nodesSections[0].ChildNodes)
                {
                    MenuBarItemTypeEnum type;

                    // Any child name other than these three throws NotImplementedException, and
                    // that includes an XML comment node, whose name is #comment.
                    switch(item.Name)
                    {
                        case "menuItem":
                            type = MenuBarItemTypeEnum.Standard;
                            break;
                        case "homeItem":
                            type = MenuBarItemTypeEnum.Home;
                            break;
                        case "moreOptionsItem":
                            type = MenuBarItemTypeEnum.MoreOptions;
                            break;
                        default:
                            throw new NotImplementedException();
                    }

                    // screenCode, action and translatorFallBackLabel are required, and a missing
                    // one throws because the attribute indexer returns null. isPublic goes through
                    // Boolean.Parse, so any text other than true or false throws.
                    // isGlobalTextScope is true only for the text true in any letter case.
                    additionalMenuItems.Add(
                    new MenuBarItem()
                    {
                        UrlCode = item.Attributes["urlCode"] != null ? item.Attributes["urlCode"].InnerText : null,
                        ScreenCode = item.Attributes["screenCode"].InnerText,
                        Action = item.Attributes["action"].InnerText,
                        TranslatorFallBackLabel = item.Attributes["translatorFallBackLabel"].InnerText,
                        IsPublic = item.Attributes["isPublic"] != null ? Boolean.Parse(item.Attributes["isPublic"].InnerText) : false,
                        MenuItemType = type,
                        ReleaseName = item.Attributes["releaseName"] != null ? item.Attributes["releaseName"].InnerText : null,
                        IsGlobalTextScope = (item.Attributes["isGlobalTextScope"] != null) && (item.Attributes["isGlobalTextScope"].Value.ToLowerInvariant() == "true")
                    });
                }
            }

            return additionalMenuItems;
        }

        /// <summary>
        /// Public and STS controllers read a portal-specific file under the ResourcesFolder
        /// setting; every other controller reads Menu.xml from the current skin's Resources folder
        /// under the application base directory. For example, ResourcesFolder R with portal
        /// Colombia gives R\Skins\MenuPublicColombia.xml.
        /// </summary>
        private static string GetConfigurationtPath(ControllerType controllerType)
        {
            if (controllerType == ControllerType.Public || controllerType == ControllerType.STS)
            {
                return String.Format("{0}\\Skins\\MenuPublic{1}.xml", ConfigurationManager.AppSettings["ResourcesFolder"], GetPortalCodeForStandarMenu());
            }
            else
            {
                return String.Format("{0}\\Skins\\{1}\\Resources\\Menu.xml", AppDomain.CurrentDomain.BaseDirectory, UserContext.CurrentUserContext.OriginalSkinCode);
            }
        }

        /// <summary>
        /// Reduces the PortalCode setting to two standard menus. A value equal to Colombia,
        /// ignoring case, is returned as written, so colombia gives MenuPubliccolombia.xml; every
        /// other value gives Europe.
        /// </summary>
        private static string GetPortalCodeForStandarMenu()
        {

            string portalCode = ConfigurationManager.AppSettings["PortalCode"];

            if (portalCode.Equals("Colombia", StringComparison.InvariantCultureIgnoreCase))
            {
                return portalCode;
            }

            return "Europe";
        }
    }
}
