using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// InitContractDocumentsConfidentialityManagementModelBusinessTransaction
    /// Default Constructors of the transaction
    /// </summary>
    public class InitContractDocumentsConfidentialityManagementModelBusinessTransaction : InitContractDocumentsConfidentialityManagementModelBusinessTransactionGenerated
    {
		/// <summary>
		/// Default constructor for InitContractDocumentsConfidentialityManagementModelBusinessTransaction
		/// </summary>
		/// <param name="applicationInfo">Application information.</param>
		/// <param name="sessionInfo">Session information.</param>
		/// <param name="processInfo">Process information.</param>
        public InitContractDocumentsConfidentialityManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // This runs after the base constructor has already called SetEventInfo, so the event
            // info is set twice.
            this.SetEventInfo();
        }

		/// <summary>
		/// Constructor for InitContractDocumentsConfidentialityManagementModelBusinessTransaction
		/// </summary>
		/// <param name="parent">Business transaction to inherit processes and session info from</param>
        public InitContractDocumentsConfidentialityManagementModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the parent's application, session and process info are copied. Input, Output
            // and the name are not inherited.
            this.SetEventInfo();
        }

		/// <summary>
		/// Constructor for InitContractDocumentsConfidentialityManagementModelBusinessTransaction
		/// </summary>
		/// <param name="btName">Name of the business transaction.</param>
		/// <param name="applicationInfo">Application information.</param>
		/// <param name="sessionInfo">Session information.</param>
		/// <param name="processInfo">Process information.</param>
		/// <param name="isBillable">True or False to indicate if this transaction is billable.</param>
        public InitContractDocumentsConfidentialityManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The given name and billable flag are passed through unchanged, so this is the only
            // constructor that can make the transaction billable.
            this.SetEventInfo();
        }

        /// <summary>
        /// Execute the Business Transaction (Business rules and storage)
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Unlike the other init transactions, this one always replaces Output. Any output
            // assigned beforehand is discarded, and every field starts null.
            this.Output = new InitContractDocumentsConfidentialityManagementModelBusinessTransactionOuput();
        }
	}
}
