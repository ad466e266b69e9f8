using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using Fenlalio.CommonLibrary.ServiceMappings;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business transaction GetCompanyCodesByResourceNameBusinessTransaction
    /// </summary>
    public abstract class GetCompanyCodesByResourceNameBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor for GetCompanyCodesByResourceNameBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetCompanyCodesByResourceNameBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetCompanyCodesByResourceName", applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs here and again in the derived constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetCompanyCodesByResourceNameBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetCompanyCodesByResourceNameBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Overload for a caller-supplied transaction name and billing flag.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input properties
        /// </summary>
        public GetCompanyCodesByResourceNameBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output properties
        /// </summary>
        public GetCompanyCodesByResourceNameBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method called to execute all business transaction components
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output is created per run so a reused instance never returns stale company
            // codes.
            Output = new GetCompanyCodesByResourceNameBusinessTransactionOuput();

            // The resource name list, marketplace and active flag go to the repository unchanged;
            // no defaults apply when nothing is found.
            Output.QueryResult = CompanyPlatformResourceGenerated.Repository.GetCompanyCodesByResourceName(Input.ResourceNameList, Input.Marketplace, Input.OnlyActive);
        }
    }
}
