/*
 * Constructible ReceiverReceipt batch transaction that adds only constructors, one of them running
 * under a parent transaction's context. Saving and crediting are inherited from the generated
 * base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom actions needed to implement CUDReceiverReceiptBusinessTransaction action
    ///</summary>
    public class CUDReceiverReceiptBusinessTransaction : CUDReceiverReceiptBusinessTransactionGenerated
    {
        public CUDReceiverReceiptBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Calls SetEventInfo again after the generated base constructor has already done so.
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info, using the fixed name with
        /// isBillable false. A null parent throws before the base constructor runs.
        /// </summary>
        public CUDReceiverReceiptBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
         : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDReceiverReceiptBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
        base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Forwards the caller's name and billing flag unchanged.
            this.SetEventInfo();
        }
    }
}
