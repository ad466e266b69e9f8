using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that represents the Business Transaction
	/// </summary>
	public class QueryResultColumnGetAllBusinessTransaction : QueryResultColumnGetAllBusinessTransactionGenerated
	{
		/// <summary>
		/// Calling this is a compile error. Event setup below runs a second time after the base.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryResultColumnGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		 : base(applicationInfo, sessionInfo, processInfo)
		{
            // Repeats the base constructor's SetEventInfo call, so the method must be safe to call
            // twice.
            SetEventInfo();
		}

        /// <summary>
        /// Use parameter-less constructors. This has been deprecated.
        /// </summary>
        /// <param name="parent">Parent BT</param>
        [Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
        public QueryResultColumnGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // A null parent throws NullReferenceException before base construction. Only the
            // parent's context is copied.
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
		public QueryResultColumnGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // The name and billable flag pass to the base unchanged, then event setup repeats.
            SetEventInfo();
		}
	} // end of Bt
}
