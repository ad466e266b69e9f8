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
    /// Adds nothing beyond constructors, so execution is exactly the generated repository query.
    /// </summary>
    public class GetCompanyCodesByResourceNameBusinessTransaction : GetCompanyCodesByResourceNameBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor for GetCompanyCodesByResourceNameBusinessTransaction
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetCompanyCodesByResourceNameBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already called SetEventInfo, so it runs twice.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetCompanyCodesByResourceNameBusinessTransaction
        /// </summary>
        /// <param name = "parent">Parent business transaction</param>
        public GetCompanyCodesByResourceNameBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The child takes the parent's application, session and process information so both
            // share one context.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetCompanyCodesByResourceNameBusinessTransaction
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetCompanyCodesByResourceNameBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Named and billable variant; the base call comes before SetEventInfo.
            SetEventInfo();
        }
    }
}
