/*
 * Concrete, constructible form of the abstract OrderByClauseGetAllBusinessTransactionGenerated.
 * Every constructor forwards to the base and then repeats the SetEventInfo call the base
 * constructor already made.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class OrderByClauseGetAllBusinessTransaction : OrderByClauseGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the base's three-argument path, which gives the fixed transaction name and makes it
        /// non-billable.
        /// </summary>
        public OrderByClauseGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)            
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes its context from the parent. Passing null throws NullReferenceException when
        /// parent.ApplicationInfo is read.
        /// </summary>
        public OrderByClauseGetAllBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)       
        {
            SetEventInfo();
        }

        /// <summary>
        /// The caller supplies the transaction name and the billable flag.
        /// </summary>
        public OrderByClauseGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
