/*
 * Abstract base for the transaction that prepares the contract documents confidentiality
 * management model. It fixes the transaction name, carries the typed Input and Output contracts,
 * and reports an event credit through EventCreditManagementHelper. The derived class in this
 * document supplies ExecuteInternal, which replaces Output with a new, empty output object on
 * every run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Configuration;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

using Document = Fenlalio.CommonLibrary.Entities.Documents.Document;
using DocumentGenerated = Fenlalio.CommonLibrary.Entities.Documents.DocumentGenerated;
using CustomList = Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.Document>;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// InitContractDocumentsConfidentialityManagementModelBusinessTransaction, Generated Code
    /// Prepares the model for initializing the document confidentiality management component.
    /// </summary>
    public abstract class InitContractDocumentsConfidentialityManagementModelBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// Credits the event under the transaction name plus "Event"; with the default constructor
        /// this gives
        /// "CommonLibrary.Documents.InitContractDocumentsConfidentialityManagementModelEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The detail passed is CreditInfoDetail unless that is null, empty or whitespace, in
            // which case the transaction's UniqueId as text is sent instead, so a blank detail
            // does not reach the helper.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        /// <summary>
        /// Constructor for InitContractDocumentsConfidentialityManagementModelBusinessTransaction
        /// </summary>
		/// <param name="applicationInfo">Application information.</param>
		/// <param name="sessionInfo">Session information.</param>
		/// <param name="processInfo">Process information.</param>
        public InitContractDocumentsConfidentialityManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.InitContractDocumentsConfidentialityManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
            // SetEventInfo is called only after the base constructor has received the fixed name
            // and false for billable. The derived constructors shown call SetEventInfo again after
            // this one, so it runs twice on each construction.
            this.SetEventInfo();
        }

        /// <summary>
        /// Constructor for InitContractDocumentsConfidentialityManagementModelBusinessTransaction
        /// </summary>
        public InitContractDocumentsConfidentialityManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This overload passes the caller's btName and billable flag to the base in place of
            // the fixed name and false.
            this.SetEventInfo();
        }

		/// <summary>
		/// Business logic contracts (Input)
		/// </summary>
        public InitContractDocumentsConfidentialityManagementModelBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Business logic contracts (Output)
		/// </summary>
        public InitContractDocumentsConfidentialityManagementModelBusinessTransactionOuput Output { get; set; }
	}
}
