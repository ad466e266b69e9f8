/*
 * Concrete user-counter transaction over the generated base, with a constructor that inherits its
 * context from a parent transaction. Each constructor delegates to a base constructor and then
 * calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetUserCounterBusinessTransaction : GetUserCounterBusinessTransactionGenerated
	{

   		public GetUserCounterBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
	    {
           this.SetEventInfo();
		}

        /// <summary>
        /// Takes the parent's ApplicationInfo, SessionInfo and ProcessInfo, the default name and no
        /// billing; a null parent throws before the base constructor runs.
        /// </summary>
        public GetUserCounterBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Forwards a caller-supplied name and billing flag to the base.
        /// </summary>
        public GetUserCounterBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo, sessionInfo, processInfo,isBillable)
        {
            this.SetEventInfo();
        }
    }
}
