/*
 * Declares the Input, Output and credit billing of the deployed-application-info cache
 * transaction, and leaves the query to the derived class. Callers set Input.CacheClassName,
 * execute the transaction, then read Output.ListDeployedApplicationInfo. CreditQueueManagement
 * reports the call to EventCreditManagementHelper with the parameterization, company code and user
 * code.
 */
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class GetAllDeployedApplicationInfosCacheBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults to the name CommonLibrary.Common.GetAllDeployedApplicationInfosCache and marks
        /// the transaction non-billable.
        /// </summary>
        public GetAllDeployedApplicationInfosCacheBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.GetAllDeployedApplicationInfosCache", applicationInfo, sessionInfo, processInfo, false)
        {			
			SetEventInfo();
        }
		
		public GetAllDeployedApplicationInfosCacheBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {			
			SetEventInfo();
        }

        public GetAllDeployedApplicationInfosCacheBusinessTransactionInput Input { get; set; }
        
        public GetAllDeployedApplicationInfosCacheBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // The event name is Name followed by Event. The detail falls back to
            // UniqueId.ToString() when CreditInfoDetail is null, empty or whitespace; otherwise
            // CreditInfoDetail is sent unchanged.
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
