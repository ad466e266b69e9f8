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
	public abstract class QueryResultRowItemGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Calling this is a compile error. The fixed name and billing off apply to this path.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryResultRowItemGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Querybuilder.QueryResultRowItemGetAll", applicationInfo, sessionInfo,
            processInfo, false)
		{
            // Runs after the base constructor so the stored name and context are available.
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
		public QueryResultRowItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // Event setup uses the name and billable flag the caller supplied.
            SetEventInfo();
		}
	
		
		#region Input/Output
		/// <summary>
		/// Must be set before execution, because GetAuditFields is read without a null check.
		/// </summary>
		public QueryResultRowItemGetAllBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// A new Output replaces the old one on every execution.
		/// </summary>
		public QueryResultRowItemGetAllBusinessTransactionOuput Output { get; set; }
		#endregion Input/Output
		
		#region Main method
		/// <summary>
		/// Business Transaction execute method implementation
		/// Generated standard implementation
		/// </summary>
		/// <exception cref="Exception">Any unhandled error</exception>
		protected override void ExecuteInternal()
		{
			// Created before the query, so a failure leaves QueryResult unset.
			this.Output = new QueryResultRowItemGetAllBusinessTransactionOuput();
			// GetAuditFields, including null, goes unchanged to the row item repository.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRowItemGenerated.Repository.GetAll(Input.GetAuditFields);

		}

		/// <summary>
        /// Credit queue management to increment credits on Event
        /// </summary>
        protected override void CreditQueueManagement()
        {

            // The default event name is
            // "CommonLibrary.Querybuilder.QueryResultRowItemGetAllEvent". A blank CreditInfoDetail
            // is replaced by UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), 
                GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) == true ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion Main method
	
	} // end of generated class
}
