using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Encapsulates TagGetById BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public abstract class TagGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.TagGetByIdBusinessTransactionGenerated"/>
		/// </summary>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
		public TagGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.TagGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name "CommonLibrary.Documents.TagGetById" is used, and the transaction is
            // not billable.
            this.SetEventInfo();
        }

        /// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.TagGetByIdBusinessTransactionGenerated"/>
		/// </summary>
        /// <param name="btName">The name of the business transaction</param>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
        /// <param name="isBillable">Specifies if this API call should be billed</param>
		public TagGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The name and billing flag here are the caller's.
            this.SetEventInfo();
        }

        /// <summary>
        /// The input data
        /// </summary>
        public TagGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The output data
        /// </summary>
        public TagGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Gets a tag by its id
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new TagGetByIdBusinessTransactionOuput();
            // The result is whatever the repository returns for the id, which may be null when no
            // tag matches. No check is made here.
            Output.QueryResult = TagGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        /// <summary>
        /// Registers the credit consumption of this business transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Credit is recorded with CreditInfoDetail, or with UniqueId when that value is blank
            // or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
