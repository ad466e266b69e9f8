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
	public abstract class QueryResultRowGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Calling this is a compile error. The fixed name and non-billable flag apply here.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryResultRowGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Querybuilder.QueryResultRowGetAll", applicationInfo, sessionInfo,
            processInfo, false)
		{
            // Runs after the base constructor so the stored name and context are set first.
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
		public QueryResultRowGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // Event setup uses the caller's name and billable flag.
            SetEventInfo();
		}
	
		
		#region Input/Output
		/// <summary>
		/// Must be set before execution, because it is read without a null check.
		/// </summary>
		public QueryResultRowGetAllBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// A fresh Output is created every run, so earlier references go stale.
		/// </summary>
		public QueryResultRowGetAllBusinessTransactionOuput Output { get; set; }
		#endregion Input/Output
		
		#region Main method
		/// <summary>
		/// Business Transaction execute method implementation
		/// Generated standard implementation
		/// </summary>
		/// <exception cref="Exception">Any unhandled error</exception>
		protected override void ExecuteInternal()
		{
			// Created first, so a failing GetAll leaves QueryResult unset.
			this.Output = new QueryResultRowGetAllBusinessTransactionOuput();
			// GetAuditFields, including null, is passed unchanged to the row repository.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRowGenerated.Repository.GetAll(Input.GetAuditFields);

		}

		/// <summary>
        /// Credit queue management to increment credits on Event
        /// </summary>
        protected override void CreditQueueManagement()
        {

            // The default event name is "CommonLibrary.Querybuilder.QueryResultRowGetAllEvent". A
            // blank CreditInfoDetail falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), 
                GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) == true ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion Main method
	
	} // end of generated class
}
