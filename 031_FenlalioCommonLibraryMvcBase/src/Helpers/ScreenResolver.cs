/*
 * Resolves application URLs by passing relying-party and base-path lookups to UrlResolver and
 * building a redirect address from the result. Debug logging records the input and the resolved
 * address.
 */
using log4net;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers {
    public static partial class ScreenResolver {
        private static ILog _logger = LogManager.GetLogger("MvcLogger");

        public static Dictionary<ApplicationNamesEnum, string> GetApplicationsFromRelyingParties() {
            return UrlResolver.GetApplicationsFromRelyingParties();
        }

        public static string GetApplicationBasePath(ApplicationNamesEnum? appName) {
            return UrlResolver.GetApplicationBasePath(appName);
        }

        public static string GetURL(ApplicationNamesEnum? appName, string url, string initAction) {
            if (_logger.IsDebugEnabled) {
                _logger.DebugFormat("Retrieving Url App: {0} - Url: {1} - Init action: {2}", appName, url, initAction);
            }
            string appBasePath = GetApplicationBasePath(appName);
            // With base path "/apps", url "Orders" and initAction "Index", this yields
            // "/apps/Orders/Index". A null or empty base path leaves null, so the fallback below
            // runs.
            string urlToRedirect = string.IsNullOrEmpty(appBasePath) ? null : $"{appBasePath}/{url}/{initAction}";

            if (string.IsNullOrEmpty(urlToRedirect)) {
                // appName must have a value whenever no base path was found, because reading
                // .Value on a null nullable throws InvalidOperationException.
                urlToRedirect = MVCHelper.CreateUrl(appName.Value.ToString(), url, initAction);
            }
            if (_logger.IsDebugEnabled) {
                _logger.DebugFormat("Resolved url: {0}", urlToRedirect);
            }
            return urlToRedirect;
        }
    }
}
