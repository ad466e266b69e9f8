using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction ResumeDigestItemGetById. Get a resumeDigestItem digest of data for a single resume.</para>
	/// </summary>
	public abstract class ResumeDigestItemGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name "CommonLibrary.Communications.ResumeDigestItemGetById" with billing
		/// off.
		/// </summary>
		public ResumeDigestItemGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.ResumeDigestItemGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// A custom btName changes the credit event name, since that is built as Name + "Event".
		/// </summary>
		public ResumeDigestItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Must be assigned before execution, because Input.Id is read without a null check.
        /// </summary>
        public ResumeDigestItemGetByIdBusinessTransactionInput Input { get; set; }
        public ResumeDigestItemGetByIdBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execute method
        /// Main piece of the Business Transaction.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //Instantiate Resulting class
            Output = new ResumeDigestItemGetByIdBusinessTransactionOuput();

            // Id is a non-nullable long, so an unset Input still sends 0. Treat a null QueryResult
            // as a possible outcome.
            Output.QueryResult = ResumeDigestItemGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

        } //execute

        /// <summary>
        /// Credit Queue Management
        /// Event based queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit detail is CreditInfoDetail when it has content, otherwise this
            // transaction's UniqueId as text.
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event", Name,
                (string.IsNullOrWhiteSpace(CreditInfoDetail)) ? this.UniqueId.ToString() : CreditInfoDetail);

        } //method
	} //class
} //ns
