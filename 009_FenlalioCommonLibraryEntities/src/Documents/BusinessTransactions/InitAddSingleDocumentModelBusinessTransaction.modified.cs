using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// InitAddSingleDocumentModelBusinessTransaction
    /// Default Constructors of the transaction
    /// </summary>
    public class InitAddSingleDocumentModelBusinessTransaction : InitAddSingleDocumentModelBusinessTransactionGenerated
    {
		/// <summary>
		/// Default constructor for InitAddSingleDocumentModelBusinessTransaction
		/// </summary>
		/// <param name="applicationInfo">Application information.</param>
		/// <param name="sessionInfo">Session information.</param>
		/// <param name="processInfo">Process information.</param>
        public InitAddSingleDocumentModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // This runs after the base constructor has already called SetEventInfo, so the event
            // info is set twice.
            this.SetEventInfo();
        }

		/// <summary>
		/// Constructor for InitAddSingleDocumentModelBusinessTransaction
		/// </summary>
		/// <param name="parent">Business transaction to inherit processes and session info from</param>
        public InitAddSingleDocumentModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the parent's application, session and process info are copied. Input, Output
            // and the name are not inherited, and the fixed name with non-billable applies.
            this.SetEventInfo();
        }

		/// <summary>
		/// Constructor for InitAddSingleDocumentModelBusinessTransaction
		/// </summary>
		/// <param name="btName">Name of the business transaction.</param>
		/// <param name="applicationInfo">Application information.</param>
		/// <param name="sessionInfo">Session information.</param>
		/// <param name="processInfo">Process information.</param>
		/// <param name="isBillable">True or False to indicate if this transaction is billable.</param>
        public InitAddSingleDocumentModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The given name and billable flag are passed through unchanged. This makes it the
            // only constructor here that can mark the transaction billable.
            this.SetEventInfo();
        }
	}
}
