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
	public abstract class QueryResultColumnGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Calling this is a compile error. The name is fixed and billing is off for this path.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryResultColumnGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Querybuilder.QueryResultColumnGetAll", applicationInfo, sessionInfo,
            processInfo, false)
		{
            // Runs after the base constructor so event data can use the stored name and context.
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
		public QueryResultColumnGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // Event setup uses the caller-supplied name and billable flag.
            SetEventInfo();
		}
	
		
		#region Input/Output
		/// <summary>
		/// Must be assigned before execution, because GetAuditFields is read without a null check.
		/// </summary>
		public QueryResultColumnGetAllBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// A new instance is created on every execution, so references from earlier runs are not
		/// refreshed.
		/// </summary>
		public QueryResultColumnGetAllBusinessTransactionOuput Output { get; set; }
		#endregion Input/Output
		
		#region Main method
		/// <summary>
		/// Business Transaction execute method implementation
		/// Generated standard implementation
		/// </summary>
		/// <exception cref="Exception">Any unhandled error</exception>
		protected override void ExecuteInternal()
		{
			// Created before the query, so an exception leaves QueryResult unset on a fresh
			// Output.
			this.Output = new QueryResultColumnGetAllBusinessTransactionOuput();
			// GetAuditFields, including null, is forwarded as is to the column repository.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumnGenerated.Repository.GetAll(Input.GetAuditFields);

		}

		/// <summary>
        /// Credit queue management to increment credits on Event
        /// </summary>
        protected override void CreditQueueManagement()
        {

            // The event name becomes "CommonLibrary.Querybuilder.QueryResultColumnGetAllEvent" for
            // the default name. A whitespace or null CreditInfoDetail falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), 
                GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) == true ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion Main method
	
	} // end of generated class
}
