/*
 * Concrete reference-data version transaction with three ways to build it: explicit context, a
 * parent transaction's context, or an explicit name and billing flag. With explicit context, the
 * base names it ReferenceData.Core.GetReferenceDataVersion and marks it not billable. The base
 * constructors already call SetEventInfo, so each constructor here runs it again after the base
 * chain.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetReferenceDataVersionBusinessTransaction : GetReferenceDataVersionBusinessTransactionGenerated
    {
        public GetReferenceDataVersionBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) 
             : 
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's context and goes through the three-argument base constructor, so the
        /// child keeps the default name and is not billable; a null parent throws
        /// NullReferenceException.
        /// </summary>
        public GetReferenceDataVersionBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) 
             : 
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GetReferenceDataVersionBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) 
             : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
