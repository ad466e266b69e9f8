using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Encapsulates SignPDFDocument BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public abstract class SignPDFDocumentBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransactionGenerated"/>
		/// </summary>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
		public SignPDFDocumentBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.SignPDFDocument", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name "CommonLibrary.Documents.SignPDFDocument" identifies this
            // transaction, and it is created as not billable. Event information is registered once
            // the base is set up.
            this.SetEventInfo();
        }

        /// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransactionGenerated"/>
		/// </summary>
        /// <param name="btName">The name of the business transaction</param>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
        /// <param name="isBillable">Specifies if this API call should be billed</param>
		public SignPDFDocumentBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Here the name and billing flag come from the caller rather than the fixed defaults.
            this.SetEventInfo();
        }

        /// <summary>
        /// The input data
        /// </summary>
        public SignPDFDocumentBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The output data
        /// </summary>
        public SignPDFDocumentBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Registers the credit consumption of this business transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Credit use is recorded under the transaction name and under that name with "Event"
            // appended. CreditInfoDetail is the detail, unless it is blank or whitespace, in which
            // case the transaction's UniqueId is used.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
