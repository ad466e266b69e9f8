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
    /// Adds only constructors over the generated lookup by page Id.
    /// </summary>
    public class GetPageConfigurationByIdBusinessTransaction : GetPageConfigurationByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor for GetPageConfigurationByIdBusinessTransaction
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetPageConfigurationByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already ran SetEventInfo.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetPageConfigurationByIdBusinessTransaction
        /// </summary>
        /// <param name = "parent">Parent business transaction</param>
        public GetPageConfigurationByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Shares the parent's application, session and process information.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetPageConfigurationByIdBusinessTransaction
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetPageConfigurationByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Named and billable variant; the base call comes first.
            SetEventInfo();
        }
    }
}
