/*
 * Concrete, instantiable form of the generated lookup transaction, with an added constructor that
 * runs under an existing transaction's context. Every constructor forwards to a base constructor
 * and then calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetMetaAttributeByCompanyCodeAndClassNameBusinessTransaction : GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionGenerated
	{

   		public GetMetaAttributeByCompanyCodeAndClassNameBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
	    {
           this.SetEventInfo();
		}

        /// <summary>
        /// Passes on the parent's ApplicationInfo, SessionInfo and ProcessInfo with the default
        /// name and no billing; a null parent throws before any base constructor runs.
        /// </summary>
        public GetMetaAttributeByCompanyCodeAndClassNameBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Forwards a caller-chosen name and billing flag in place of the defaults.
        /// </summary>
        public GetMetaAttributeByCompanyCodeAndClassNameBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo, sessionInfo, processInfo,isBillable)
        {
            this.SetEventInfo();
        }
    }
}
