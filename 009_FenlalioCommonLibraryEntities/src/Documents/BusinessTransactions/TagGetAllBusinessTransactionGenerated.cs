using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Encapsulates TagGetAll BusinessTransaction
	/// <br/>DO NOT change manually
	/// </summary>
	public abstract class TagGetAllBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.TagGetAllBusinessTransactionGenerated"/>
		/// </summary>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
		public TagGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.TagGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name "CommonLibrary.Documents.TagGetAll" is used, and the transaction is
            // not billable. Event information is registered after the base constructor.
            this.SetEventInfo();
        }

        /// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.TagGetAllBusinessTransactionGenerated"/>
		/// </summary>
        /// <param name="btName">The name of the business transaction</param>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
        /// <param name="isBillable">Specifies if this API call should be billed</param>
		public TagGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller chooses the name and the billing flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// The input data
        /// </summary>
        public TagGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The output data
        /// </summary>
        public TagGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Gets all tags
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new TagGetAllBusinessTransactionOuput();
            // The nullable GetAuditFields value is passed through as it is. The meaning of null is
            // left to the repository.
            Output.QueryResult = TagGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        /// <summary>
        /// Registers the credit consumption of this business transaction
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit detail falls back to UniqueId when CreditInfoDetail is blank. The event
            // name is the transaction name plus "Event".
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
