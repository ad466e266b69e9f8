using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	/// <summary>
	/// Class that represents the Business Transaction
	/// </summary>
	public class QueryParameterGetAllBusinessTransaction : QueryParameterGetAllBusinessTransactionGenerated
	{
		/// <summary>
		/// Calling this is a compile error, as with the base constructors. SetEventInfo below runs
		/// after the base has already called it.
		/// </summary>
		[Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
		public QueryParameterGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
		 : base(applicationInfo, sessionInfo, processInfo)
		{
            // This is the second SetEventInfo call for the instance, so it must give the same
            // result when repeated.
            SetEventInfo();
		}

        /// <summary>
        /// Use parameter-less constructors. This has been deprecated.
        /// </summary>
        /// <param name="parent">Parent BT</param>
        [Obsolete(BusinessTransaction.ObsoleteCreateMessage, true)]
        public QueryParameterGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // parent is dereferenced before any base code runs, so a null parent throws
            // NullReferenceException. Only its application, session and process info are taken;
            // the name stays the fixed default.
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
		public QueryParameterGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo,
                  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            // The caller's name and billable flag flow to the base unchanged before event setup
            // repeats here.
            SetEventInfo();
		}
	} // end of Bt
}
