/*
 * Concrete transaction over the generated base, adding a constructor that takes its context from
 * another transaction. Each constructor hands off to a base constructor and then calls
 * SetEventInfo.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetMetaUserActionByCompanyCodeBusinessTransaction : GetMetaUserActionByCompanyCodeBusinessTransactionGenerated
	{

   		public GetMetaUserActionByCompanyCodeBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
	    {
           this.SetEventInfo();
		}

        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from the parent, with the default
        /// name and no billing; a null parent throws before the base constructor runs.
        /// </summary>
        public GetMetaUserActionByCompanyCodeBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Forwards a caller-chosen name and billing flag.
        /// </summary>
        public GetMetaUserActionByCompanyCodeBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo, sessionInfo, processInfo,isBillable)
        {
            this.SetEventInfo();
        }
    }
}
