/*
 * Concrete, constructible form of the abstract NieLovItemGetByIdBusinessTransactionGenerated. Each
 * constructor forwards to the base and calls SetEventInfo again after the base already has.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovItemGetByIdBusinessTransaction : NieLovItemGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Goes through the base's three-argument constructor, which fixes the name and makes the
        /// transaction non-billable.
        /// </summary>
        public NieLovItemGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)            
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's ApplicationInfo, SessionInfo and ProcessInfo references into the
        /// base call. A null parent throws NullReferenceException.
        /// </summary>
        public NieLovItemGetByIdBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)       
        {
            SetEventInfo();
        }

        /// <summary>
        /// Both the transaction name and the billable flag come from the caller.
        /// </summary>
        public NieLovItemGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
