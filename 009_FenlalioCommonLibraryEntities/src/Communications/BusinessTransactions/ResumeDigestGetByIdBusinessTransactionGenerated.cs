using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction ResumeDigestGetById. Get a digest of data for a single resume query.</para>
	/// </summary>
	public abstract class ResumeDigestGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixes the transaction name to "CommonLibrary.Communications.ResumeDigestGetById" and
		/// marks it not billable. Use the other constructor to choose a name or billing.
		/// </summary>
		public ResumeDigestGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.ResumeDigestGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Lets a caller choose the name and the billable flag. The name also becomes part of the
		/// credit event name, as Name + "Event".
		/// </summary>
		public ResumeDigestGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Must be set before execution. ExecuteInternal reads Input.Id without a null check.
        /// </summary>
        public ResumeDigestGetByIdBusinessTransactionInput Input { get; set; }
        public ResumeDigestGetByIdBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execute method
        /// Main piece of the Business Transaction.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //Instantiate Resulting class
            Output = new ResumeDigestGetByIdBusinessTransactionOuput();

            // GetAuditFields is passed on as given, so null is left to the repository to
            // interpret. QueryResult is typed as nullable, so callers should expect null when no
            // digest is found.
            Output.QueryResult = ResumeDigestGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

        } //execute

        /// <summary>
        /// Credit Queue Management
        /// Event based queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit detail falls back to this transaction's UniqueId when CreditInfoDetail is
            // null, empty or whitespace. For example, "  " is replaced by the UniqueId text.
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event", Name,
                (string.IsNullOrWhiteSpace(CreditInfoDetail)) ? this.UniqueId.ToString() : CreditInfoDetail);

        } //method
	} //class
} //ns
