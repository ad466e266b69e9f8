/*
 * Abstract base for the transaction that prepares the model for the alternate document upload
 * component. It fixes the transaction name as
 * "CommonLibrary.Documents.InitDocumentAlternateUploadModel" and marks it not billable. It also
 * holds the typed Input and Output contracts and reports an event credit through
 * EventCreditManagementHelper.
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
    /// InitDocumentAlternateUploadModelBusinessTransaction, Generated Code
    /// Prepares the model for initializing the Alternate Document upload component.
    /// </summary>
    public abstract class InitDocumentAlternateUploadModelBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// The event name is the transaction name plus "Event", for example
        /// "CommonLibrary.Documents.InitDocumentAlternateUploadModelEvent" when the default
        /// constructor was used.
        /// </summary>
        protected override void CreditQueueManagement()
        {

            // CreditInfoDetail is passed when it holds non-whitespace text; otherwise
            // UniqueId.ToString() is sent instead, so a blank detail never reaches the helper.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        /// <summary>
        /// Constructor for InitDocumentAlternateUploadModelBusinessTransaction
        /// </summary>
		/// <param name="applicationInfo">Application information.</param>
		/// <param name="sessionInfo">Session information.</param>
		/// <param name="processInfo">Process information.</param>
        public InitDocumentAlternateUploadModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.InitDocumentAlternateUploadModel", applicationInfo, sessionInfo, processInfo, false)
        {
            // SetEventInfo is called only after the base constructor has received the fixed name,
            // the billable flag of false and the application, session and process info.
            this.SetEventInfo();
        }

        /// <summary>
        /// Constructor for InitDocumentAlternateUploadModelBusinessTransaction
        /// </summary>
        public InitDocumentAlternateUploadModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // With this overload the caller's btName and billable flag go to the base in place of
            // the fixed name and false, and SetEventInfo again runs only after that.
            this.SetEventInfo();
        }

		/// <summary>
		/// Business logic contracts (Input)
		/// </summary>
        public InitDocumentAlternateUploadModelBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Business logic contracts (Output)
		/// </summary>
        public InitDocumentAlternateUploadModelBusinessTransactionOuput Output { get; set; }
	}
}
