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
    /// Business transaction GetCreditQueueByNameBusinessTransaction
    /// </summary>
    public abstract class GetCreditQueueByNameBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor for GetCreditQueueByNameBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetCreditQueueByNameBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetCreditQueueByName", applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs here and again in derived constructors.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetCreditQueueByNameBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetCreditQueueByNameBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Overload for a caller-supplied transaction name and billing flag.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input properties
        /// </summary>
        public GetCreditQueueByNameBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output properties
        /// </summary>
        public GetCreditQueueByNameBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method called to execute all business transaction components
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A fresh output is created on each run.
            Output = new GetCreditQueueByNameBusinessTransactionOuput();

            // Returns a single queue, not a list; the audit flag is passed on, null included.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.CreditQueueGenerated.Repository.GetCreditQueueByName(Input.Name, Input.GetAuditFields);
        }
    }
}
