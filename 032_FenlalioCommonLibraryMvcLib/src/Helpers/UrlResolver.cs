/*
 * Resolves application base addresses by ApplicationNamesEnum from an XML file named by the
 * ScreenResolverFile app setting, and caches them in a static dictionary on first use. It also
 * offers URL helpers: building settings URLs from the current request, removing query parameters,
 * and checking a URL against domains listed in app settings. GetApplicationBasePath relies on
 * GetApplicationsFromRelyingParties, and IsUrlFromAcceptedDomains relies on GetAcceptedDomains.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.Common.Entities;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class UrlResolver
    {
        /// <summary>
        /// Filled once by GetApplicationBasePath and never reloaded, so later edits to the file are
        /// not seen by this process.
        /// </summary>
        private static Dictionary<ApplicationNamesEnum, string> _applications;
        
        /// <summary>
        /// Get the applications keys and addresses from the ScreenResolver.xml file declared in the Web.conf file.
        /// </summary>
        /// <returns>List with applications keys and addresses</returns>
        public static Dictionary<ApplicationNamesEnum, string> GetApplicationsFromRelyingParties()
        {
            var applications = new Dictionary<ApplicationNamesEnum, string>();

            var screenResolverFile = ConfigurationManager.AppSettings["ScreenResolverFile"];

            // A missing or unset file path throws FileNotFoundException instead of returning an
            // empty dictionary.
            if (!File.Exists(screenResolverFile))
            {
                throw new FileNotFoundException(string.Format("The Screen Resolver file \"{0}\" was not found!", screenResolverFile));
            }

            XmlDocument screenResolver = new XmlDocument();
            screenResolver.Load(screenResolverFile);
            // Only MarketplaceApp elements directly under a MarketplaceApps root element are read.
            var marketplaceApps = screenResolver.SelectNodes("MarketplaceApps/MarketplaceApp");

            if (marketplaceApps != null)
            {
                foreach (XmlNode child in marketplaceApps)
                {
                    // Enum.Parse is case-sensitive, so a name that is not an ApplicationNamesEnum
                    // member throws. A repeated name also throws on Add, and so does a missing
                    // name or address attribute.
                    applications.Add(
                        (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum), child.Attributes["name"].InnerText),
                        child.Attributes["address"].InnerText);
                }
            }

            return applications;
        }

        /// <summary>
        /// Get the application address by the application key
        /// </summary>
        /// <param name="appName">Application key</param>
        /// <returns>Application Address</returns>
        public static string GetApplicationBasePath(ApplicationNamesEnum? appName)
        {
            // If loading throws, _applications stays null, so the next call tries the file again.
            if (_applications == null)
            {
                _applications = GetApplicationsFromRelyingParties();
            }

            // A null appName and an empty application list both end in the same "No application
            // keys" exception.
            if (_applications.Count > 0 && appName.HasValue)
            {
                string appValue = null;    
            
                if (_applications.TryGetValue(appName.Value, out appValue))
                {
                    return appValue;
                }
                else
                {
                    var enter = Environment.NewLine + "- ";
                    
                    // The message lists every loaded key on its own line, each prefixed with "- ".
                    throw new KeyNotFoundException(string.Format("The application name \"{0}\" was not found on the Screen Resolver applications list! Keys available:{1}{2}", appName, enter, _applications.Keys.ToList().ToDelimitedString(enter)));
                }
            }
            else
            {
                throw new KeyNotFoundException("No application keys were found!");
            }
        }

        /// <summary>
        /// The GetSettingsUrl
        /// </summary>
        /// <param name="UserBool">The UserBool<see cref="bool"/></param>
        /// <returns>The <see cref="string"/></returns>
        public static string GetSettingsUrl(bool UserBool)
        {
            string ErrorMessage = "";
            if (UserBool)
            {
                ErrorMessage = HttpContext.Current.Request.Url.Scheme + "://" + HttpContext.Current.Request.Url.Authority + "/" + ConfigurationManager.AppSettings["Environment"] + ApplicationNamesEnum.Communities + "/Users/UserSettings/Index";
            }
            else
            {
                ErrorMessage = HttpContext.Current.Request.Url.Scheme + "://" + HttpContext.Current.Request.Url.Authority + "/" + ConfigurationManager.AppSettings["Environment"] + ApplicationNamesEnum.Communities + "/Companies/CompanyConfiguration/Index";
            }

            return ErrorMessage;
        }

        /// <summary>
        /// The CleanUrl
        /// </summary>
        /// <param name="url">The url<see cref="string"/></param>
        /// <param name="parametersToRemove">The parametersToRemove<see cref="List{string}"/></param>
        /// <returns>The <see cref="string"/></returns>
        public static string CleanUrl(string url, List<string> parametersToRemove)
        {
            string result = url;
            // The URL is split at the first '?' only. A URL with no '?' is returned unchanged.
            var split = url.Split(new char[] { '?' }, 2);
            if (split.Length > 1)
            {
                result = split[0];
                // Removing a name that is not present does nothing. ToString re-encodes the
                // remaining pairs.
                System.Collections.Specialized.NameValueCollection query = HttpUtility.ParseQueryString(split[1]);
                foreach (var itemName in parametersToRemove)
                {
                    query.Remove(itemName);
                }

                // When every parameter is removed, the '?' is dropped as well. "/a?x=1&y=2" with
                // ["x"] gives "/a?y=2", and with ["x","y"] it gives "/a".
                if (!string.IsNullOrEmpty(query.ToString()))
                {
                    result = string.Format("{0}?{1}", split[0], query.ToString());
                }
            }

            return result;
        }

        /// <summary>
        /// The GetAcceptedDomains
        /// </summary>
        /// <returns>The <see cref="List{string}"/></returns>
        public static List<string> GetAcceptedDomains()
        {
            // Settings are added in the order marketplace, community, eauctions. Missing or empty
            // settings are skipped, so the list may be empty.
            var result = new List<string>();
            var acceptedDomainMarketplace = ConfigurationManager.AppSettings["AcceptedDomainMarketplace"];
            var acceptedDomainCommunity = ConfigurationManager.AppSettings["AcceptedDomainCommunity"];
            var acceptedDomainEauctions = ConfigurationManager.AppSettings["AcceptedDomainEauctions"];
            if (!string.IsNullOrEmpty(acceptedDomainMarketplace))
            {
                result.Add(acceptedDomainMarketplace);
            }

            if (!string.IsNullOrEmpty(acceptedDomainCommunity))
            {
                result.Add(acceptedDomainCommunity);
            }

            if (!string.IsNullOrEmpty(acceptedDomainEauctions))
            {
                result.Add(acceptedDomainEauctions);
            }

            return result;
        }

        /// <summary>
        /// The IsUrlFromAcceptedDomains
        /// </summary>
        /// <param name="url">The url<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public static bool IsUrlFromAcceptedDomains(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }

            var acceptedDomains = GetAcceptedDomains();
            bool result = false;
            if (acceptedDomains != null && acceptedDomains.Count > 0)
            {
                result = acceptedDomains.Any(domain => (new Regex(@"^(?:https?:)?//" + Regex.Escape(domain.ToLower()) + @"([:][0-9]+)?/", RegexOptions.IgnoreCase | RegexOptions.Compiled)).Match(url).Success);
            }

            return result;
        }
    }
}
