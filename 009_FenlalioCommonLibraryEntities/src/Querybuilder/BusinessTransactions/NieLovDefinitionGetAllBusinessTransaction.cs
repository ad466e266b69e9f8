/*
 * Concrete, constructible form of the abstract NieLovDefinitionGetAllBusinessTransactionGenerated.
 * Every constructor forwards to the base and then calls SetEventInfo again after the base already
 * did, so SetEventInfo must tolerate being called twice.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovDefinitionGetAllBusinessTransaction : NieLovDefinitionGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Goes through the base's three-argument constructor, which fixes the transaction name and
        /// makes the transaction non-billable.
        /// </summary>
        public NieLovDefinitionGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)            
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes its context from the parent transaction. Passing null throws
        /// NullReferenceException when parent.ApplicationInfo is read.
        /// </summary>
        public NieLovDefinitionGetAllBusinessTransaction(BusinessTransaction parent) 
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)       
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the transaction name and the billable flag.
        /// </summary>
        public NieLovDefinitionGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
