/*
 * Instantiable transaction built on the generated class, including a constructor that borrows its
 * context from a parent transaction. Each constructor delegates to a base constructor and then
 * calls SetEventInfo.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransaction : GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionGenerated
	{

   		public GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
	    {
           this.SetEventInfo();
		}

        /// <summary>
        /// Uses the parent's ApplicationInfo, SessionInfo and ProcessInfo with the default name and
        /// billing off; passing null throws a NullReferenceException before the base constructor
        /// runs.
        /// </summary>
        public GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billing flag straight to the base.
        /// </summary>
        public GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo, sessionInfo, processInfo,isBillable)
        {
            this.SetEventInfo();
        }
    }
}
