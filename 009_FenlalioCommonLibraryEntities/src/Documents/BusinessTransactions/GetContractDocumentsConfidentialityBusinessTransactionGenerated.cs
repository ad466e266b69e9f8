/*
 * Holds the shared setup of the contract documents confidentiality transaction. A default
 * constructor uses a fixed name and no billing, and an overload lets subclasses choose both. It
 * also provides typed Input and Output slots, and credit queueing keyed to the transaction name.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    /// <summary>
    /// Base of the GetContractDocumentsConfidentiality business transaction: its name, input, output and credit handling.
    /// </summary>
    public abstract class GetContractDocumentsConfidentialityBusinessTransactionGenerated : BusinessTransaction {

        public GetContractDocumentsConfidentialityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
            base("CommonLibrary.Documents.GetContractDocumentsConfidentiality", applicationInfo, sessionInfo, processInfo, false) {
            this.SetEventInfo();
        }
        /// <summary>
        /// Used when a subclass runs under its own name or billing setting.
        /// </summary>
        public GetContractDocumentsConfidentialityBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            this.SetEventInfo();
        }

        public GetContractDocumentsConfidentialityBusinessTransactionInput Input { get; set; }
        public GetContractDocumentsConfidentialityBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement() {
            // The event name is Name plus "Event", e.g.
            // CommonLibrary.Documents.GetContractDocumentsConfidentialityEvent. The detail falls
            // back to UniqueId when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);    
        }
    }
}
