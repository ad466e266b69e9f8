using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Encapsulates UsersGroupEntryGetAll BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public abstract class UsersGroupEntryGetAllBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.UsersGroupEntryGetAllBusinessTransactionGenerated"/>
		/// </summary>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
		public UsersGroupEntryGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.UsersGroupEntryGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name "CommonLibrary.Documents.UsersGroupEntryGetAll" is used, and the
            // transaction is not billable.
            this.SetEventInfo();
        }

        /// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.UsersGroupEntryGetAllBusinessTransactionGenerated"/>
		/// </summary>
        /// <param name="btName">The name of the business transaction</param>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
        /// <param name="isBillable">Specifies if this API call should be billed</param>
		public UsersGroupEntryGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The name and billing flag here are the caller's.
            this.SetEventInfo();
        }

        /// <summary>
        /// The input data
        /// </summary>
        public UsersGroupEntryGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The output data
        /// </summary>
        public UsersGroupEntryGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Gets all users group entries
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new UsersGroupEntryGetAllBusinessTransactionOuput();
            // The nullable audit flag is passed through unchanged. No credit management override
            // is defined for this transaction.
            Output.QueryResult = UsersGroupEntryGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }
    }
}
