using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using Fenlalio.CommonLibrary.ServiceMappings;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Extends the generated lookup so that a company with no resources set still gets a list,
    /// built from the default resource names of the service mapping.
    /// </summary>
    public class GetByCompanyCodeBusinessTransaction : GetByCompanyCodeBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor for GetByCompanyCodeBusinessTransaction
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetByCompanyCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already run SetEventInfo, so it runs twice for this type.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetByCompanyCodeBusinessTransaction
        /// </summary>
        /// <param name = "parent">Parent business transaction</param>
        public GetByCompanyCodeBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies application, session and process information from the parent so the child
            // runs under the same context.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetByCompanyCodeBusinessTransaction
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetByCompanyCodeBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Named and billable variant of the constructor; SetEventInfo again follows the base
            // call.
            SetEventInfo();
        }

        /// <summary>
        /// Method called to execute all business transaction components
        /// </summary>
        protected override void ExecuteInternal()
        {
            // The repository query must run first, because the fallback below inspects its result.
            base.ExecuteInternal();

            // The defaults are added only when the query found nothing; a single stored resource
            // means no defaults at all.
            if (Output.QueryResult == null || Output.QueryResult.Count == 0)
            {
                // A null result is replaced by an empty list so Add below cannot fail and callers
                // always receive a list.
                if (Output.QueryResult == null)
                {
                    Output.QueryResult = new CustomList<CompanyPlatformResource>();
                }

                var serviceMapping = ServiceMappingCacheManager.Instance.Get(ServiceMappingType.ImpersonateRules);
                // The first argument is true only when a company code was supplied, so a null or
                // empty code asks for a different default set.
                var companyResources = serviceMapping.GetDefaultResourceNames(!string.IsNullOrEmpty(Input.CompanyCode), CommonSettings.PortalCode);
                // Each default name becomes a resource carrying only its name; no other field of
                // the resource is set.
                foreach (var item in companyResources)
                {
                    Output.QueryResult.Add(new CompanyPlatformResource
                    {
                        ResourceName = item
                    });
                }
            }

            // Logging is turned off after the fallback, so neither the lookup nor the defaults
            // produce a log entry.
            ShouldCreateLog = false;
        }
    }
}
