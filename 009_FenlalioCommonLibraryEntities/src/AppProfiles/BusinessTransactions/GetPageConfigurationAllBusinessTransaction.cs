using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using Fenlalio.CommonLibrary.ServiceMappings;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Adds only constructors over the generated query for all page configurations.
    /// </summary>
    public class GetPageConfigurationAllBusinessTransaction : GetPageConfigurationAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor for GetPageConfigurationAllBusinessTransaction
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetPageConfigurationAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already called SetEventInfo.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetPageConfigurationAllBusinessTransaction
        /// </summary>
        /// <param name = "parent">Parent business transaction</param>
        public GetPageConfigurationAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Reuses the parent's application, session and process information.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetPageConfigurationAllBusinessTransaction
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetPageConfigurationAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Named and billable variant; SetEventInfo follows the base call.
            SetEventInfo();
        }
    }
}
