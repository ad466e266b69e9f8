/*
 * Reads one ErrorsImport record by Id through the entity's repository and reports each call as a
 * credit event. A caller sets Input before execution. ExecuteInternal then replaces Output with a
 * fresh object and fills QueryResult. CreditQueueManagement passes Name and a detail string to
 * EventCreditManagementHelper.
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
    public abstract class ErrorsImportGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults to the name CommonLibrary.Common.ErrorsImportGetById and marks the transaction
        /// non-billable.
        /// </summary>
        public ErrorsImportGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.ErrorsImportGetById", applicationInfo, sessionInfo, processInfo, false)
        {			
			SetEventInfo();
        }
		
		public ErrorsImportGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {			
			SetEventInfo();
        }

        public ErrorsImportGetByIdBusinessTransactionInput Input { get; set; }
        
        public ErrorsImportGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is assigned before the lookup, so if GetById throws, Output holds an empty
            // result whose QueryResult is null; a null Input throws NullReferenceException on the
            // next line.
            Output = new ErrorsImportGetByIdBusinessTransactionOuput();

            				Output.QueryResult = ErrorsImportGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // The event name is Name followed by Event. The detail is CreditInfoDetail, or
            // UniqueId.ToString() when CreditInfoDetail is null, empty or whitespace.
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
