/*
 * Concrete, constructible form of the abstract
 * InitQueryFolderEditModelBusinessTransactionGenerated. Each constructor forwards to the base and
 * then calls SetEventInfo, which the base constructor has already run, so SetEventInfo runs twice
 * per construction and its effect must be repeatable.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class InitQueryFolderEditModelBusinessTransaction : InitQueryFolderEditModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Goes through the base's three-argument constructor, which fixes the transaction name and
        /// passes false for isBillable.
        /// </summary>
        public InitQueryFolderEditModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)            
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes its application, session and process info from the parent. A null parent throws
        /// NullReferenceException before the base constructor runs.
        /// </summary>
        public InitQueryFolderEditModelBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)       
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the transaction name and the billable flag.
        /// </summary>
        public InitQueryFolderEditModelBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
