using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;

using Document = Fenlalio.CommonLibrary.Entities.Documents.Document;
using DocumentGenerated = Fenlalio.CommonLibrary.Entities.Documents.DocumentGenerated;
using CustomList = Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.Document>;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// InitAddSingleDocumentModelBusinessTransaction, Generated Code
    /// Prepares the model for initializing the add single document component.
    /// </summary>
    public abstract class InitAddSingleDocumentModelBusinessTransactionGenerated : BusinessTransaction
    {

		/// <summary>
		/// Execute the Business Transaction (Business rules and storage)
		/// </summary>
        protected override void ExecuteInternal()
        {	
            // Only a missing Output is created here, which keeps any output a caller assigned
            // before execution.
            if (this.Output == null)
            {
                this.Output = new InitAddSingleDocumentModelBusinessTransactionOuput();
            }
		}
        /// <summary>
        /// Debit Queues for this business transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {

            // The event name is the transaction name plus "Event". The credit detail falls back to
            // the transaction's UniqueId when CreditInfoDetail is blank, so every credit entry
            // carries some detail.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        /// <summary>
        /// Constructor for InitAddSingleDocumentModelBusinessTransaction
        /// </summary>
		/// <param name="applicationInfo">Application information.</param>
		/// <param name="sessionInfo">Session information.</param>
		/// <param name="processInfo">Process information.</param>
        public InitAddSingleDocumentModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.InitAddSingleDocumentModel", applicationInfo, sessionInfo, processInfo, false)
        {
            // This call repeats in each derived constructor, so SetEventInfo runs twice per
            // construction.
            this.SetEventInfo();
        }

        /// <summary>
        /// Constructor for InitAddSingleDocumentModelBusinessTransaction
        /// </summary>
        public InitAddSingleDocumentModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This path uses the caller's name and billable flag instead of the fixed name and
            // false.
            this.SetEventInfo();
        }

		/// <summary>
		/// Business logic contracts (Input)
		/// </summary>
        public InitAddSingleDocumentModelBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Business logic contracts (Output)
		/// </summary>
        public InitAddSingleDocumentModelBusinessTransactionOuput Output { get; set; }
	}
}
