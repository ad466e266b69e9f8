/*
 * Base class for GetDocumentByFileHashName. It sets the default name, holds typed Input and
 * Output, runs the repository query, and reports credit use through the shared helper.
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



	public abstract class GetDocumentByFileHashNameBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		
        /// <summary>
        /// Registers "CommonLibrary.Documents.GetDocumentByFileHashName" as the default name and
        /// marks it not billable.
        /// </summary>
        public GetDocumentByFileHashNameBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base ("CommonLibrary.Documents.GetDocumentByFileHashName", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public GetDocumentByFileHashNameBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base (btName,applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public GetDocumentByFileHashNameBusinessTransactionInput Input { get; set; }
        public GetDocumentByFileHashNameBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned before execution because it is read without a check; Output is
        /// replaced on every run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new GetDocumentByFileHashNameBusinessTransactionOuput();

				// Input.FileId carries the hash name despite its name. GetAuditFields, including
				// null, is passed unchanged to the two-argument repository overload.
				Output.QueryResult = DocumentGenerated.Repository.GetDocumentByFileHashName(Input.FileId, Input.GetAuditFields );
        }

        /// <summary>
        /// The credit event name is Name plus "Event"; the detail falls back to UniqueId when
        /// CreditInfoDetail is null or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, this.CreditInfoDetail != null && !string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }
}
