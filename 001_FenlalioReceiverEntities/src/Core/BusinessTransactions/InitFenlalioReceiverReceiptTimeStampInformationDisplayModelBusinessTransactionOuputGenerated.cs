/*
 * Holds only a key for the previous page's model and the receipt whose time-stamp data is shown.
 * Both start null on a new instance.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {   
        public string PreviousPageModelKey { get; set; }

        public ReceiverReceipt FenlalioReceiverReceipt { get; set; }

    }
}
