using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Encapsulates UserEntryGetAll BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public abstract class UserEntryGetAllBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.UserEntryGetAllBusinessTransactionGenerated"/>
		/// </summary>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
		public UserEntryGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.UserEntryGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name "CommonLibrary.Documents.UserEntryGetAll" is used, and the
            // transaction is not billable.
            this.SetEventInfo();
        }

        /// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.UserEntryGetAllBusinessTransactionGenerated"/>
		/// </summary>
        /// <param name="btName">The name of the business transaction</param>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
        /// <param name="isBillable">Specifies if this API call should be billed</param>
		public UserEntryGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller-supplied name and billing flag are used instead of the defaults.
            this.SetEventInfo();
        }

        /// <summary>
        /// The input data
        /// </summary>
        public UserEntryGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The output data
        /// </summary>
        public UserEntryGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Gets all user entries
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new UserEntryGetAllBusinessTransactionOuput();
            // The nullable audit flag goes straight to the repository. Unlike the tag
            // transactions, this class does not override credit management.
            Output.QueryResult = UserEntryGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }
    }
}
