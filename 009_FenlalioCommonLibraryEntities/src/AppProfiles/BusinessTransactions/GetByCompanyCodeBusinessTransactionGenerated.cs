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
    /// Business transaction GetByCompanyCodeBusinessTransaction
    /// </summary>
    public abstract class GetByCompanyCodeBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor for GetByCompanyCodeBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetByCompanyCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetByCompanyCode", applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo is called here and again by each derived constructor, so any work it
            // does runs once per level of the constructor chain.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetByCompanyCodeBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetByCompanyCodeBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This overload passes a caller-chosen transaction name and billing flag to the base
            // instead of the fixed GetByCompanyCode name.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input properties
        /// </summary>
        public GetByCompanyCodeBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output properties
        /// </summary>
        public GetByCompanyCodeBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method called to execute all business transaction components
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A fresh output object is created on every execution, so results from an earlier run
            // of the same instance are never carried over.
            Output = new GetByCompanyCodeBusinessTransactionOuput();

            // The repository result is stored as returned; it may be null or empty, and the
            // derived transaction relies on seeing it unchanged to decide on the default
            // resources.
            Output.QueryResult = CompanyPlatformResourceGenerated.Repository.GetByCompanyCode(Input.CompanyCode, Input.Marketplace, Input.OnlyActive, Input.GetAuditFields);
        }
    }
}
