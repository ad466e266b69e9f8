/*
 * Concrete, constructible form of the abstract OrderByClauseGetByIdBusinessTransactionGenerated.
 * Each constructor forwards to the base and then calls SetEventInfo again, so that method runs
 * twice for every construction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class OrderByClauseGetByIdBusinessTransaction : OrderByClauseGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Reaches the base's three-argument constructor, so the name is fixed and the transaction
        /// is non-billable.
        /// </summary>
        public OrderByClauseGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)            
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info. A null parent throws
        /// NullReferenceException before the base constructor runs.
        /// </summary>
        public OrderByClauseGetByIdBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)       
        {
            SetEventInfo();
        }

        /// <summary>
        /// The caller picks both the transaction name and the billable flag.
        /// </summary>
        public OrderByClauseGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
