using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction ResumeDigestItemGetAll. Get a list of Resume resumeDigest items, depending on the filter information.</para>
	/// </summary>
	public abstract class ResumeDigestItemGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixes the name "CommonLibrary.Communications.ResumeDigestItemGetAll" with billing off.
		/// Use the other constructor to choose either.
		/// </summary>
		public ResumeDigestItemGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.ResumeDigestItemGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// The chosen btName becomes Name, which the credit event name is built from as Name +
		/// "Event".
		/// </summary>
		public ResumeDigestItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Must be set before execution. ExecuteInternal dereferences Input for GetAuditFields.
        /// </summary>
        public ResumeDigestItemGetAllBusinessTransactionInput Input { get; set; }
        public ResumeDigestItemGetAllBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execute method
        /// Main piece of the Business Transaction.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //Instantiate Resulting class
            Output = new ResumeDigestItemGetAllBusinessTransactionOuput();

            // No filter is applied here beyond GetAuditFields, which is passed through as given,
            // including null. QueryResult is typed as nullable.
            Output.QueryResult = ResumeDigestItemGenerated.Repository.GetAll(Input.GetAuditFields);

        } //execute

        /// <summary>
        /// Credit Queue Management
        /// Event based queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit detail uses CreditInfoDetail unless it is null or whitespace; in that
            // case it uses UniqueId.ToString().
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event", Name,
                (string.IsNullOrWhiteSpace(CreditInfoDetail)) ? this.UniqueId.ToString() : CreditInfoDetail);

        } //method
	} //class
} //ns
