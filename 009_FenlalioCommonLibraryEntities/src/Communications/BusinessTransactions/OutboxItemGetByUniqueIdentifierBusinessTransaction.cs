/*
 * Concrete transaction that finds one outbox item by its string unique identifier. Its
 * constructors feed context and naming to the base class, which performs the lookup and credit
 * reporting, and then call SetEventInfo again.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemGetByUniqueIdentifierBusinessTransaction : OutboxItemGetByUniqueIdentifierBusinessTransactionGenerated
    {
#region Constructor
        /// <summary>
        /// Takes the default name and isBillable false.
        /// </summary>
        public OutboxItemGetByUniqueIdentifierBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                               Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                               Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base( applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Child transaction that shares the parent's application, session and process info;
        /// passing null throws NullReferenceException.
        /// </summary>
        public OutboxItemGetByUniqueIdentifierBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Used for a caller-chosen name and billing flag.
        /// </summary>
        public OutboxItemGetByUniqueIdentifierBusinessTransaction(string btName, 
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
            bool isBillable)
            : base( btName, applicationInfo, sessionInfo, processInfo,  isBillable)
        {
            SetEventInfo();
        }
#endregion
    }
}
