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
	public abstract class QueryParameterGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Obsolete with error set to true makes any direct call to this constructor a compile
		/// error. Instances must come from whatever creation path ObsoleteCreateMessage points to.
		/// The transaction name is fixed and billing is off (false) for this path.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryParameterGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Querybuilder.QueryParameterGetAll", applicationInfo, sessionInfo,
            processInfo, false)
		{
            // Runs after the base constructor, so event data can rely on the name and context
            // already being stored.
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
		public QueryParameterGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // Same event setup as the fixed-name constructor, but here the caller supplies the
            // name and billable flag.
            SetEventInfo();
		}
	
		
		#region Input/Output
		/// <summary>
		/// Must be set before execution, because ExecuteInternal reads it without a null check.
		/// </summary>
		public QueryParameterGetAllBusinessTransactionInput Input { get; set; }
		/// <summary>
		/// Replaced with a new instance on every execution, so a reference kept from an earlier run
		/// is not updated.
		/// </summary>
		public QueryParameterGetAllBusinessTransactionOuput Output { get; set; }
		#endregion Input/Output
		
		#region Main method
		/// <summary>
		/// Business Transaction execute method implementation
		/// Generated standard implementation
		/// </summary>
		/// <exception cref="Exception">Any unhandled error</exception>
		protected override void ExecuteInternal()
		{
			// The output object is created before the repository call. If GetAll throws, Output is
			// left empty rather than holding a stale result.
			this.Output = new QueryParameterGetAllBusinessTransactionOuput();
			// A null GetAuditFields is passed through as is; how the repository treats it is up to
			// GetAll.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Querybuilder.QueryParameterGenerated.Repository.GetAll(Input.GetAuditFields);

		}

		/// <summary>
        /// Credit queue management to increment credits on Event
        /// </summary>
        protected override void CreditQueueManagement()
        {

            // The event name is the transaction name plus "Event", for example
            // "CommonLibrary.Querybuilder.QueryParameterGetAllEvent". A null, empty or
            // whitespace-only CreditInfoDetail falls back to this run's UniqueId, so the credit
            // record always carries a detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), 
                GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) == true ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion Main method
	
	} // end of generated class
}
