/*
 * Concrete, constructible form of the abstract NieLovItemGetAllBusinessTransactionGenerated. Every
 * constructor forwards to the base, then calls SetEventInfo again, so that method runs twice per
 * construction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovItemGetAllBusinessTransaction : NieLovItemGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the base's three-argument path, which gives the transaction its fixed name and
        /// makes it non-billable.
        /// </summary>
        public NieLovItemGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)            
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes its context from the parent. A null parent throws NullReferenceException before
        /// the base constructor runs.
        /// </summary>
        public NieLovItemGetAllBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)       
        {
            SetEventInfo();
        }

        /// <summary>
        /// The caller sets both the transaction name and the billable flag.
        /// </summary>
        public NieLovItemGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
