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
	public abstract class QueryParameterGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Calling this is a compile error because of the Obsolete error flag. The fixed name and
		/// non-billable flag apply to this path only.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryParameterGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Querybuilder.QueryParameterGetById", applicationInfo, sessionInfo,
            processInfo, false)
		{
            // Runs after the base constructor so event data sees the stored name and context.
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
		public QueryParameterGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // Same setup, with the caller's name and billable flag in place of the defaults.
            SetEventInfo();
		}
	
		
		#region Input/Output
		/// <summary>
		/// Must be set before execution. Id and GetAuditFields are both read from it with no null
		/// check.
		/// </summary>
		public QueryParameterGetByIdBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Reassigned on each execution, so an earlier Output reference goes stale.
		/// </summary>
		public QueryParameterGetByIdBusinessTransactionOuput Output { get; set; }
		#endregion Input/Output
		
		#region Main method
		/// <summary>
		/// Business Transaction execute method implementation
		/// Generated standard implementation
		/// </summary>
		/// <exception cref="Exception">Any unhandled error</exception>
		protected override void ExecuteInternal()
		{
			// Created first, so a failing GetById leaves an Output with no QueryResult.
			this.Output = new QueryParameterGetByIdBusinessTransactionOuput();
			// An unset Id is 0 and is still sent to the repository. What a missing row yields
			// depends on GetById.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameterGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

		}
		/// <summary>
        /// Credit queue management to increment credits on Event
        /// </summary>
        protected override void CreditQueueManagement()
        {

            // The event is named after the transaction plus "Event", for example
            // "CommonLibrary.Querybuilder.QueryParameterGetByIdEvent". A blank CreditInfoDetail is
            // replaced by UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), 
                GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) == true ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion Main method
	
	} // end of generated class
}
