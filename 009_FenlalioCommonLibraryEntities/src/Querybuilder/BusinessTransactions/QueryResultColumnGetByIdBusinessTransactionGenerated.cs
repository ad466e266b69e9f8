using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that represents the Business Transaction Generated
	/// </summary>
	public abstract class QueryResultColumnGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Calling this is a compile error. This path always uses the fixed name and billing off.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryResultColumnGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Querybuilder.QueryResultColumnGetById", applicationInfo, sessionInfo,
            processInfo, false)
		{
            // Placed after the base constructor so the stored name and context are available.
            SetEventInfo();
		}

		/// <summary>
		/// Create instance
		/// </summary>
		/// <param name="btName">Business Transaction Name</param>
		/// <param name="applicationInfo">Application Information (such as language, culture and client group</param>
		/// <param name="sessionInfo">Session Information </param>
		/// <param name="processInfo">Process Information (such as process id and exception behaviours</param>
		/// <param name="isBillable">Marks this bt as billable/checkbillable (efective only on log)</param>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryResultColumnGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // Same setup, using the name and billable flag the caller supplied.
            SetEventInfo();
		}
	
		
		#region Input/Output
		/// <summary>
		/// Required before execution. Id and GetAuditFields are read without a null check.
		/// </summary>
		public QueryResultColumnGetByIdBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Replaced on each execution rather than updated in place.
		/// </summary>
		public QueryResultColumnGetByIdBusinessTransactionOuput Output { get; set; }
		#endregion Input/Output
		
		#region Main method
		/// <summary>
		/// Business Transaction execute method implementation
		/// Generated standard implementation
		/// </summary>
		/// <exception cref="Exception">Any unhandled error</exception>
		protected override void ExecuteInternal()
		{
			// Output exists before the lookup, so a failure leaves QueryResult null.
			this.Output = new QueryResultColumnGetByIdBusinessTransactionOuput();
			// An Id left unset is 0 and is still passed on. The result for a missing row is
			// decided by GetById.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumnGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

		}
		/// <summary>
        /// Credit queue management to increment credits on Event
        /// </summary>
        protected override void CreditQueueManagement()
        {

            // The default event name is
            // "CommonLibrary.Querybuilder.QueryResultColumnGetByIdEvent". A blank CreditInfoDetail
            // is replaced by this run's UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), 
                GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) == true ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion Main method
	
	} // end of generated class
}
