/*
 * Concrete transaction that fetches one Folder by Id. Its constructors only forward context to the
 * generated base, which owns Input, Output and the lookup.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class FolderGetByIdBusinessTransaction : FolderGetByIdBusinessTransactionGenerated
    {
        public FolderGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {			
			SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo with the default name;
        /// a null parent throws NullReferenceException.
        /// </summary>
        public FolderGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {			
			SetEventInfo();
        }

        /// <summary>
        /// Lets the caller pick the transaction name and billable flag.
        /// </summary>
        public FolderGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {			
			SetEventInfo();
        }
    }
}
