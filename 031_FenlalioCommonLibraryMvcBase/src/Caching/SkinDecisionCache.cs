/*
 * Caches the skin code chosen for each composed key in one shared instance. AddInternal splits a
 * key into skin code, static skin code, pre-login flag and company. It sends these, with the
 * portal code, to the administration service's waterfall lookup and returns only the skin code the
 * service picks.
 */
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.Caching;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.Caching
{
    /// <summary>
    /// Represents a cache that holds skins decisions
    /// </summary>
    public class SkinDecisionCache : Cache<string, string>
    {
        private static SkinDecisionCache _instance;

        /// <summary>
        /// Gets the pre and post skins resolver cache instance
        /// </summary>
        /// <value>The instance.</value>
        public static SkinDecisionCache Instance
        {
            get
            {
                // Built on the first read and returned from the field afterwards.
                return _instance ?? (_instance = new SkinDecisionCache());
            }
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="SkinDecisionCache"/> class from being created.
        /// </summary>
        private SkinDecisionCache()
        {
        }

        protected override string AddInternal(string composedKey)
        {
            string skinCode, staticCode, isPreLogin, company;

            // The key must hold its parts in this order, with skin code first and company last.
            CacheKeyHelper.GetKeyPart(composedKey, out skinCode, out staticCode, out isPreLogin, out company);

            string resultSkinCode;
            using (var administrationServiceClient = new AdministrationServiceClient())
            {
                bool v;
                // Only "true" or "false" in any letter case parse. Anything else, including null
                // or empty, leaves v false, so the lookup runs as post-login.
                bool.TryParse(isPreLogin, out v);

                var request = new GetSkinByWaterfallStepsRequestMessage(UserContext.CurrentUserContext)
                {
                    SkinCode = skinCode,
                    CompanyCode = company,
                    IsPreLogin = v,
                    PortalCode = CommonSettings.PortalCode,
                    ApplicationStaticSkinCode = staticCode,
                    OnlySkinCode = true
                };

                var response = administrationServiceClient.GetSkinByWaterfallSteps(request);
                resultSkinCode = response.SkinCode;
            }

            return resultSkinCode;
        }

    }
}
