/*
 * Instantiable CompatibleVersion create, update and delete transaction that adds nothing but
 * constructors to its abstract generated base, where the saving happens. All three pass their
 * arguments to the base and call SetEventInfo afterwards, so it runs again once the base has set
 * up.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Repositories;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class CUDCompatibleVersionBusinessTransaction : CUDCompatibleVersionBusinessTransactionGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public CUDCompatibleVersionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        public CUDCompatibleVersionBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies only the parent's application, session and process info. The name, billing
            // flag, Input and Output come from this transaction, with the base's fixed name and
            // billing off.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public CUDCompatibleVersionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
	}
}
