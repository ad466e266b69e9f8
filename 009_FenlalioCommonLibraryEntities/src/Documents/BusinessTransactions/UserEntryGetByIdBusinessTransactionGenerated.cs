using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Encapsulates UserEntryGetById BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public abstract class UserEntryGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.UserEntryGetByIdBusinessTransactionGenerated"/>
		/// </summary>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
		public UserEntryGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.UserEntryGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name "CommonLibrary.Documents.UserEntryGetById" is used, and the
            // transaction is not billable.
            this.SetEventInfo();
        }

        /// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.UserEntryGetByIdBusinessTransactionGenerated"/>
		/// </summary>
        /// <param name="btName">The name of the business transaction</param>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
        /// <param name="isBillable">Specifies if this API call should be billed</param>
		public UserEntryGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The name and billing flag come from the caller.
            this.SetEventInfo();
        }

        /// <summary>
        /// The input data
        /// </summary>
        public UserEntryGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The output data
        /// </summary>
        public UserEntryGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Gets a user entry by its id
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new UserEntryGetByIdBusinessTransactionOuput();
            // The result may be null when no entry has this id, and it is returned without a
            // check.
            Output.QueryResult = UserEntryGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }
    }
}
