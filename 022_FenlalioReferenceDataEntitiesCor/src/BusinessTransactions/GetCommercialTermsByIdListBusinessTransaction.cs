/*
 * Concrete commercial-terms lookup transaction that can be built three ways: from explicit
 * application, session and process context, from a parent transaction's context, or with an
 * explicit name and billing flag. Each constructor hands its arguments to the base class and then
 * calls SetEventInfo, so event setup always happens after base construction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetCommercialTermsByIdListBusinessTransaction : GetCommercialTermsByIdListBusinessTransactionGenerated
    {
        public GetCommercialTermsByIdListBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) 
             : 
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo so the child runs in
        /// the same context; a null parent throws NullReferenceException before the base
        /// constructor runs.
        /// </summary>
        public GetCommercialTermsByIdListBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) 
             : 
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GetCommercialTermsByIdListBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) 
             : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
