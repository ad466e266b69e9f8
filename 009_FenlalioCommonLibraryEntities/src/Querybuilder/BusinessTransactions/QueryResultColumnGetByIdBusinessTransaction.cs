using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that represents the Business Transaction
	/// </summary>
	public class QueryResultColumnGetByIdBusinessTransaction : QueryResultColumnGetByIdBusinessTransactionGenerated
	{
		/// <summary>
		/// Calling this is a compile error. The base constructor has already run SetEventInfo once.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryResultColumnGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		 : base(applicationInfo, sessionInfo, processInfo)
		{
            // Second call for this instance, so SetEventInfo must give the same result when
            // repeated.
            SetEventInfo();
		}

        /// <summary>
        /// Use parameter-less constructors. This has been deprecated.
        /// </summary>
        /// <param name="parent">Parent BT</param>
        [Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
        public QueryResultColumnGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Dereferencing a null parent throws before the base runs. The name stays the fixed
            // default.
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
		public QueryResultColumnGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // The caller's name and billable flag reach the base unchanged, then setup repeats.
            SetEventInfo();
		}
	} // end of Bt
}
