using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that represents the Business Transaction
	/// </summary>
	public class QueryParameterGetByIdBusinessTransaction : QueryParameterGetByIdBusinessTransactionGenerated
	{
		/// <summary>
		/// Calling this is a compile error. SetEventInfo below repeats the base constructor's call.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryParameterGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		 : base(applicationInfo, sessionInfo, processInfo)
		{
            // Second SetEventInfo call for this instance, so it must tolerate being repeated.
            SetEventInfo();
		}

        /// <summary>
        /// Use parameter-less constructors. This has been deprecated.
        /// </summary>
        /// <param name="parent">Parent BT</param>
        [Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
        public QueryParameterGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // A null parent throws before the base runs. Only the parent's context objects are
            // reused.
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
		public QueryParameterGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // The name and billable flag are passed through unchanged, then event setup repeats.
            SetEventInfo();
		}
	} // end of Bt
}
