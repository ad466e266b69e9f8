/*
 * Instantiable form of the generated procedure transaction, with an added constructor that runs
 * under a parent transaction's context. Each constructor calls a base constructor and then
 * SetEventInfo.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransaction : GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionGenerated
	{

   		public GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
	    {
           this.SetEventInfo();
		}

        /// <summary>
        /// Borrows ApplicationInfo, SessionInfo and ProcessInfo from the parent, keeping the
        /// default name and no billing; a null parent throws before the base constructor runs.
        /// </summary>
        public GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Forwards a caller-chosen name and billing flag to the base unchanged.
        /// </summary>
        public GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo, sessionInfo, processInfo,isBillable)
        {
            this.SetEventInfo();
        }
    }
}
