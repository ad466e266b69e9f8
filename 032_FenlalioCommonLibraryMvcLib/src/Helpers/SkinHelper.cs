/*
 * Loads skin manifest XML into shared caches on ApplicationContext and answers per-request lookups
 * from them, keyed by the current user's OriginalSkinCode and the browser name plus major version.
 * LoadSkinManifestFromManifest finds the manifest file, falling back to a default skin folder. It
 * builds a SkinItem through LoadSkinManifest, which fills meta tags, DTDs and the logo widget, and
 * also registers widget renderers in ApplicationContext.WidgetRenderers. It then stores the item
 * in ApplicationContext.Skins. GetMetaTags, GetDTD and GetWidgetRenderer only read those
 * dictionaries, so before the loader has run for a skin code they give an empty list, the default
 * DTD or null.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Xml;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Entities;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    /// <summary>
    /// Defines the <see cref="SkinHelper" />
    /// </summary>
    [Obsolete]
    public static class SkinHelper
    {
        /// <summary>
        /// Defines the separator
        /// </summary>
        private const char separator = '|';

        /// <summary>
        /// The GetMetaTags
        /// </summary>
        /// <returns>The <see cref="List{SkinMetaTag}"/></returns>
        public static List<SkinMetaTag> GetMetaTags()
        {
            // The browser key is the browser name and major version joined with no separator, so a
            // browser named "IE" with major version 8 gives "IE8". This is the text the manifest's
            // BrowserPattern regexes are tested against.
            return GetMetaTags(UserContext.CurrentUserContext.OriginalSkinCode, HttpContext.Current.Request.Browser.Browser + HttpContext.Current.Request.Browser.MajorVersion);
        }

        /// <summary>
        /// The GetMetaTags
        /// </summary>
        /// <param name="skinCode">The skinCode<see cref="string"/></param>
        /// <param name="browser">The browser<see cref="string"/></param>
        /// <returns>The <see cref="List{SkinMetaTag}"/></returns>
        public static List<SkinMetaTag> GetMetaTags(string skinCode, string browser)
        {
            // The result is never null. It is empty when the skin is not cached, when the skin has
            // no meta tags, or when no pattern matches.
            List<SkinMetaTag> list = new List<SkinMetaTag>();
            if (ApplicationContext.Skins.ContainsKey(skinCode))
            {
                if (ApplicationContext.Skins[skinCode].SkinMetaTags != null)
                {
                    List<SkinMetaTag> skinMetaTags = ApplicationContext.Skins[skinCode].SkinMetaTags;
                    foreach (var skinMetaTag in skinMetaTags)
                    {
                        // IsMatch is not anchored and ignores case, so a pattern "ie" matches both
                        // "IE8" and "IE10". Several tags can match, and they are returned in
                        // manifest order.
                        var reg = new Regex(skinMetaTag.BrowserPattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                        if (reg.IsMatch(browser))
                        {
                            list.Add(skinMetaTag);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// The GetDTD
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        public static string GetDTD()
        {
            // Same browser key as GetMetaTags, such as "IE8" for browser "IE" with major version
            // 8.
            string browser = HttpContext.Current.Request.Browser.Browser + HttpContext.Current.Request.Browser.MajorVersion;
            List<SkinDTD> lst;
            if (ApplicationContext.Skins.ContainsKey(UserContext.CurrentUserContext.OriginalSkinCode) && ApplicationContext.Skins[UserContext.CurrentUserContext.OriginalSkinCode].SkinDTDs != null)
            {
                lst = ApplicationContext.Skins[UserContext.CurrentUserContext.OriginalSkinCode].SkinDTDs;
                // The first entry whose pattern matches decides the result, so the order of the
                // manifest's DTD entries sets precedence.
                foreach (var wd in lst)
                {
                    var reg = new Regex(wd.BrowserPattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    if (reg.IsMatch(browser))
                    {
                        // A name that is not a key of SkinDTD.DTDs gives the default DTD.
                        return SkinDTD.DTDs.ContainsKey(wd.Name) ? SkinDTD.DTDs[wd.Name] : SkinDTD.GetDefault();
                    }
                }
            }

            // Reached when the skin is not cached, when it has no DTD list, or when no pattern
            // matches.
            return SkinDTD.GetDefault();
        }

        /// <summary>
        /// The GetWidgetRenderer
        /// </summary>
        /// <param name="widgetName">The widgetName<see cref="string"/></param>
        /// <returns>The <see cref="SkinWidgetRendererItem"/></returns>
        public static SkinWidgetRendererItem GetWidgetRenderer(string widgetName)
        {
            // Tries the most specific key first, skin|widget|browser|majorVersion, for example
            // "Blue|Grid|IE|8". This is the same shape LoadSkinWidgetRenderers builds for each
            // AllowedBrowsers entry.
            string rendererName = string.Format("{0}{1}{2}{3}{4}{5}{6}", UserContext.CurrentUserContext.OriginalSkinCode, separator, widgetName, separator, HttpContext.Current.Request.Browser.Browser, separator, HttpContext.Current.Request.Browser.MajorVersion);
            if (ApplicationContext.WidgetRenderers.ContainsKey(rendererName))
            {
                return ApplicationContext.WidgetRenderers[rendererName];
            }

            // Falls back to the skin|widget key, which is registered only for renderers with no
            // AllowedBrowsers element or an empty one. A renderer limited to listed browsers has
            // no entry under this key.
            rendererName = UserContext.CurrentUserContext.OriginalSkinCode + separator + widgetName;
            if (ApplicationContext.WidgetRenderers.ContainsKey(rendererName))
            {
                return ApplicationContext.WidgetRenderers[rendererName];
            }

            // Callers get null when neither key exists, and must handle it.
            return null;
        }

        /// <summary>
        /// The LoadSkinManifestFromManifest
        /// </summary>
        /// <param name="imageAbsoluteSource">The imageAbsoluteSource<see cref="string"/></param>
        /// <param name="imageHCAbsoluteSource">The imageHCAbsoluteSource<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public static bool LoadSkinManifestFromManifest(string imageAbsoluteSource, string imageHCAbsoluteSource) {
            // Without a user context or skin code, the method logs and returns false before taking
            // any lock or touching the file system.
            if (UserContext.CurrentUserContext == null || UserContext.CurrentUserContext.OriginalSkinCode == null || UserContext.CurrentUserContext.OriginalSkinCode == null) {
                LogHelper.Instance.Error(string.Format("Error loading UserContext Skin: CurrentUserContext.CurrentSkinCode:{0} CurrentUserContext.CurrentSkinFolder:{1}", UserContext.CurrentUserContext == null ? null : UserContext.CurrentUserContext.OriginalSkinCode, UserContext.CurrentUserContext == null ? null : UserContext.CurrentUserContext.OriginalSkinCode));
                return false;
            }

            // The lock on the Skins dictionary makes the contains-check, the file load and the Add
            // happen as one step, so concurrent requests for the same skin cannot both add it.
            lock (ApplicationContext.Skins) {
                if (!ApplicationContext.Skins.ContainsKey(UserContext.CurrentUserContext.OriginalSkinCode)) {
                    // The skin-specific path is BaseDirectory\Skins\<skin code>\manifest.xml.
                    string pathSr = GetManifestPath(UserContext.CurrentUserContext.OriginalSkinCode);
                    if (!File.Exists(pathSr)) {
                        // The fallback needs the PortalCode setting to be present, because Equals
                        // is called on it. The SkinsFolder setting gives the base folder.
                        string skinsPath = ConfigurationManager.AppSettings["SkinsFolder"];
                        string portalCode = ConfigurationManager.AppSettings["PortalCode"];

                        // With SkinsFolder "C:/Skins", this gives "C:/Skins/Default/manifest.xml".
                        // When PortalCode equals the literal being compared, the portal code is
                        // appended to the folder name, giving "C:/Skins/Default" plus that code,
                        // then "/manifest.xml".
                        pathSr = skinsPath + "/Default" + (portalCode.Equals("Colombia") ? portalCode : string.Empty) + "/manifest.xml";
                    }

                    // If the fallback file is also missing, the method logs and returns false. The
                    // logged path is the skin-specific one, not the fallback.
                    if (File.Exists(pathSr)) {
                        XmlDocument skinManifest = new XmlDocument();
                        // XmlDocument.Load throws on malformed XML, and nothing here catches it.
                        skinManifest.Load(pathSr);
                        // LoadSkinManifest never returns null. If the manifest has no LogoWidget
                        // element, SkinLogoWidget stays unset and the logo assignments below are
                        // skipped.
                        var skinItem = LoadSkinManifest(skinManifest);
                        // Caller-supplied logo sources are applied only when the argument is
                        // non-null and the manifest declared a single LogoWidget.
                        if (imageAbsoluteSource != null && skinItem != null && skinItem.SkinLogoWidget != null) {
                            skinItem.SkinLogoWidget.ImageAbsoluteSource = imageAbsoluteSource;
                        }

                        if (imageHCAbsoluteSource != null && skinItem != null && skinItem.SkinLogoWidget != null) {
                            skinItem.SkinLogoWidget.ImageHCAbsoluteSource = imageHCAbsoluteSource;
                        }

                        if (skinItem != null) {
                            if (!ApplicationContext.Skins.ContainsKey(UserContext.CurrentUserContext.OriginalSkinCode)) {
                                ApplicationContext.Skins.Add(UserContext.CurrentUserContext.OriginalSkinCode, skinItem);
                            }
                        } else {
                            LogHelper.Instance.Error("Skin Item is null.");
                            return false;
                        }
                    } else {
                        LogHelper.Instance.Error(string.Format("Skin manifest file not found path: {0}", GetManifestPath(UserContext.CurrentUserContext.OriginalSkinCode)));
                        return false;
                    }
                } else {
                    // For a cached skin, only the logo image sources change, and they change on
                    // the shared SkinItem. Every later request using this skin sees the last
                    // non-null values passed in, while null arguments leave the current values in
                    // place.
                    if (imageAbsoluteSource != null && ApplicationContext.Skins[UserContext.CurrentUserContext.OriginalSkinCode].SkinLogoWidget != null) {
                        ApplicationContext.Skins[UserContext.CurrentUserContext.OriginalSkinCode].SkinLogoWidget.ImageAbsoluteSource = imageAbsoluteSource;
                    }

                    if (imageHCAbsoluteSource != null && ApplicationContext.Skins[UserContext.CurrentUserContext.OriginalSkinCode].SkinLogoWidget != null) {
                        ApplicationContext.Skins[UserContext.CurrentUserContext.OriginalSkinCode].SkinLogoWidget.ImageHCAbsoluteSource = imageHCAbsoluteSource;
                    }
                }
            }

            // true means the skin is now cached, whether it was loaded just now or earlier.
            return true;
        }

        /// <summary>
        /// The LoadSkinWidgetRenderers
        /// </summary>
        /// <param name="skinManifest">The skinManifest<see cref="XmlDocument"/></param>
        /// <param name="skinItem">The skinItem<see cref="SkinItem"/></param>
        private static void LoadSkinWidgetRenderers(XmlDocument skinManifest, SkinItem skinItem)
        {
            // Every WidgetRenderers element under the root is read. Each child needs a "type"
            // attribute of the form "TypeName, AssemblyName" and a "widgetName" attribute,
            // otherwise an exception is thrown. The entries go into the global
            // ApplicationContext.WidgetRenderers, keyed with the current user's skin code.
            XmlNodeList renderersNodes = skinManifest.SelectNodes("SkinManifest/WidgetRenderers");
            if (renderersNodes.Count > 0)
            {
                foreach (XmlNode renderer in renderersNodes)
                {
                    if (renderer.HasChildNodes)
                    {
                        foreach (XmlNode child in renderer.ChildNodes)
                        {
                            string[] typeSplit = child.Attributes["type"].InnerText.Split(',');
                            string rendererType = typeSplit[0].Trim();
                            string rendererAssembly = typeSplit[1].Trim();
                            // The base key is skin|widget, for example "Blue|Grid".
                            string rendererName = string.Format("{0}{1}{2}", UserContext.CurrentUserContext.OriginalSkinCode, separator, child.Attributes["widgetName"].InnerText);
                            SkinWidgetRendererItem rendererItem = new SkinWidgetRendererItem
                            {
                                Type = rendererType,
                                Assembly = rendererAssembly
                            };

                            // This lock on the ApplicationContext type guards adds to
                            // WidgetRenderers. It is a separate lock from the Skins lock the
                            // caller already holds.
                            lock (typeof(ApplicationContext)) {
                                // The indexer returns the first child element named
                                // AllowedBrowsers, if there is one.
                                if (child["AllowedBrowsers"] != null) {
                                    XmlNodeList browsers = child["AllowedBrowsers"].ChildNodes;
                                    if (browsers.Count > 0) {
                                        foreach (XmlNode browser in browsers) {
                                            string browserName = browser.Attributes["name"].InnerText;
                                            // Each browser entry needs both "name" and
                                            // "majorVersion" attributes.
                                            string browserMajorVersion = browser.Attributes["majorVersion"].InnerText;

                                            // For example "Blue|Grid|IE|8". GetWidgetRenderer
                                            // builds exactly this key from the request.
                                            string rendererNameBrowserKey = string.Format("{0}{1}{2}{3}{4}", rendererName, separator, browserName, separator, browserMajorVersion);

                                            // The first registration of a key wins. Later
                                            // duplicates, including those from reloading the same
                                            // skin, are ignored rather than replacing the entry.
                                            if (!ApplicationContext.WidgetRenderers.ContainsKey(rendererNameBrowserKey)) {
                                                ApplicationContext.WidgetRenderers.Add(rendererNameBrowserKey, rendererItem);
                                            }
                                        }
                                    } else {
                                        // An empty AllowedBrowsers element is treated like a
                                        // missing one, and the renderer is registered for all
                                        // browsers under skin|widget.
                                        if (!ApplicationContext.WidgetRenderers.ContainsKey(rendererName)) {
                                            ApplicationContext.WidgetRenderers.Add(rendererName, rendererItem);
                                        }
                                    }
                                } else {
                                    if (!ApplicationContext.WidgetRenderers.ContainsKey(rendererName)) {
                                        ApplicationContext.WidgetRenderers.Add(rendererName, rendererItem);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The LoadSkinLogoWidget
        /// </summary>
        /// <param name="skinManifest">The skinManifest<see cref="XmlDocument"/></param>
        /// <param name="skinItem">The skinItem<see cref="SkinItem"/></param>
        private static void LoadSkinLogoWidget(XmlDocument skinManifest, SkinItem skinItem)
        {
            XmlNodeList logoWidgetNodes = skinManifest.SelectNodes("SkinManifest/LogoWidget");
            // Exactly one LogoWidget element is required. With zero or several, SkinLogoWidget
            // stays unset.
            if (logoWidgetNodes.Count == 1)
            {
                SkinLogoWidget logoWidget = new SkinLogoWidget();
                // The "alt" attribute is required, while "url" is optional and defaults to an
                // empty string.
                logoWidget.ImageAlt = logoWidgetNodes[0].Attributes["alt"].InnerText;
                logoWidget.ImageRedirectToUrl = logoWidgetNodes[0].Attributes["url"] != null ? logoWidgetNodes[0].Attributes["url"].InnerText : string.Empty;

                skinItem.SkinLogoWidget = logoWidget;
            }
        }

        /// <summary>
        /// The LoadSkinMetaTags
        /// </summary>
        /// <param name="skinManifest">The skinManifest<see cref="XmlDocument"/></param>
        /// <param name="skinItem">The skinItem<see cref="SkinItem"/></param>
        private static void LoadSkinMetaTags(XmlDocument skinManifest, SkinItem skinItem)
        {
            // All MetaTags elements are merged into one list. The list is created as soon as one
            // such element exists, even if it has no children, so SkinMetaTags is then an empty
            // list rather than null.
            XmlNodeList metaTagsNodes = skinManifest.SelectNodes("SkinManifest/MetaTags");
            if (metaTagsNodes.Count > 0)
            {
                skinItem.SkinMetaTags = new List<SkinMetaTag>();
                foreach (XmlNode metaTag in metaTagsNodes)
                {
                    if (metaTag.HasChildNodes)
                    {
                        foreach (XmlNode child in metaTag.ChildNodes)
                        {
                            SkinMetaTag metaItem = new SkinMetaTag();
                            // Each meta tag child needs "browserPattern", "name" and "content"
                            // attributes.
                            metaItem.BrowserPattern = child.Attributes["browserPattern"].InnerText;
                            metaItem.Name = child.Attributes["name"].InnerText;
                            metaItem.Content = child.Attributes["content"].InnerText;
                            skinItem.SkinMetaTags.Add(metaItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The LoadSkinDTDs
        /// </summary>
        /// <param name="skinManifest">The skinManifest<see cref="XmlDocument"/></param>
        /// <param name="skinItem">The skinItem<see cref="SkinItem"/></param>
        private static void LoadSkinDTDs(XmlDocument skinManifest, SkinItem skinItem)
        {
            // The DTDs elements are merged into one list in document order, which sets the
            // precedence GetDTD uses.
            XmlNodeList dtdsNodes = skinManifest.SelectNodes("SkinManifest/DTDs");
            if (dtdsNodes.Count > 0)
            {
                skinItem.SkinDTDs = new List<SkinDTD>();
                foreach (XmlNode dtd in dtdsNodes)
                {
                    if (dtd.HasChildNodes)
                    {
                        foreach (XmlNode child in dtd.ChildNodes)
                        {
                            SkinDTD dtdItem = new SkinDTD();
                            dtdItem.BrowserPattern = child.Attributes["browserPattern"].InnerText;
                            // An unknown DTD name falls back to SkinDTD.GetDefault(). That value
                            // is stored as Name, and GetDTD gives the default DTD for it.
                            dtdItem.Name = SkinDTD.DTDs.ContainsKey(child.Attributes["name"].InnerText) ? child.Attributes["name"].InnerText : SkinDTD.GetDefault();
                            skinItem.SkinDTDs.Add(dtdItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The LoadSkinManifest
        /// </summary>
        /// <param name="skinManifest">The skinManifest<see cref="XmlDocument"/></param>
        /// <returns>The <see cref="SkinItem"/></returns>
        private static SkinItem LoadSkinManifest(XmlDocument skinManifest)
        {
            // The renderers are registered in the global dictionary before the other parts are
            // read. An exception in a later step therefore leaves those renderers registered
            // without a cached skin. The method always returns a new item, never null.
            SkinItem skinItem = new SkinItem();
            LoadSkinWidgetRenderers(skinManifest, skinItem);
            LoadSkinLogoWidget(skinManifest, skinItem);
            LoadSkinMetaTags(skinManifest, skinItem);
            LoadSkinDTDs(skinManifest, skinItem);

            return skinItem;
        }

        /// <summary>
        /// The GetManifestPath
        /// </summary>
        /// <param name="relativePath">The relativePath<see cref="string"/></param>
        /// <returns>The <see cref="string"/></returns>
        private static string GetManifestPath(string relativePath)
        {
            // relativePath is the skin code. The path is built with backslashes under the
            // application's base directory.
            return string.Format("{0}\\Skins\\{1}\\manifest.xml", AppDomain.CurrentDomain.BaseDirectory, relativePath);
        }
    }
}
