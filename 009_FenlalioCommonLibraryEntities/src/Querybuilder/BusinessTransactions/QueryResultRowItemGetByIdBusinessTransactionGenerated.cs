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
	public abstract class QueryResultRowItemGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Calling this is a compile error. This path always uses the fixed name and billing off.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryResultRowItemGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Querybuilder.QueryResultRowItemGetById", applicationInfo, sessionInfo,
            processInfo, false)
		{
            // Follows the base constructor so the stored name and context are already in place.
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
		public QueryResultRowItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // Same setup, with the caller's name and billable flag.
            SetEventInfo();
		}
	
		
		#region Input/Output
		/// <summary>
		/// Required before execution. Id and GetAuditFields are read without a null check.
		/// </summary>
		public QueryResultRowItemGetByIdBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Replaced on every execution, so earlier references are not refreshed.
		/// </summary>
		public QueryResultRowItemGetByIdBusinessTransactionOuput Output { get; set; }
		#endregion Input/Output
		
		#region Main method
		/// <summary>
		/// Business Transaction execute method implementation
		/// Generated standard implementation
		/// </summary>
		/// <exception cref="Exception">Any unhandled error</exception>
		protected override void ExecuteInternal()
		{
			// Created before the lookup, so an exception leaves QueryResult null.
			this.Output = new QueryResultRowItemGetByIdBusinessTransactionOuput();
			// An unset Id of 0 is still passed. The result for a missing item is decided by
			// GetById.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRowItemGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

		}
		/// <summary>
        /// Credit queue management to increment credits on Event
        /// </summary>
        protected override void CreditQueueManagement()
        {

            // The default event name is
            // "CommonLibrary.Querybuilder.QueryResultRowItemGetByIdEvent". A null or whitespace
            // CreditInfoDetail falls back to this run's UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), 
                GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) == true ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion Main method
	
	} // end of generated class
}
