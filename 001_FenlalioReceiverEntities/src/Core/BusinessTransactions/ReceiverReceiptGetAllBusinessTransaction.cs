/*
 * Concrete transaction that loads every ReceiverReceipt record. It adds only constructors; the
 * query, the default name and the usage event come from the generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{

    public class ReceiverReceiptGetAllBusinessTransaction : ReceiverReceiptGetAllBusinessTransactionGenerated 
    {
        public ReceiverReceiptGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Shares the parent's application, session and process info, and uses the default name
        /// with billing off.
        /// </summary>
        public ReceiverReceiptGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
            SetEventInfo();
        }

        public ReceiverReceiptGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
