/*
 * Base class for the GetDocumentFilePathExternalIntegration transaction. It registers the default
 * name and non-billable flag, exposes typed Input and Output properties, and reports credit use.
 * It declares no ExecuteInternal of its own.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    using System.Transactions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Common = Fenlalio.CommonLibrary.Entities.Common;
    using Documents = Fenlalio.CommonLibrary.Entities.Documents;



	public abstract class GetDocumentFilePathExternalIntegrationBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		
        /// <summary>
        /// The default name is "CommonLibrary.Documents.GetDocumentFilePathExternalIntegration",
        /// and billing is off.
        /// </summary>
        public GetDocumentFilePathExternalIntegrationBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base ("CommonLibrary.Documents.GetDocumentFilePathExternalIntegration", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Constructor for callers that pass their own name and billing flag; both constructors
        /// call SetEventInfo after the base constructor.
        /// </summary>
        public GetDocumentFilePathExternalIntegrationBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base (btName,applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Input and Output are plain settable properties, and nothing in this class assigns them.
        /// </summary>
        public GetDocumentFilePathExternalIntegrationBusinessTransactionInput Input { get; set; }
        public GetDocumentFilePathExternalIntegrationBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Credits an event named Name plus "Event". The detail is CreditInfoDetail when it
        /// contains non-whitespace text; otherwise UniqueId.ToString() identifies the run.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, this.CreditInfoDetail != null && !string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }
}
