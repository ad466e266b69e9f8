/*
 * Response wrapper for one receipt, set to what the repository's GetById returned for the
 * requested id.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class ReceiverReceiptGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {   
        public ReceiverReceipt    QueryResult { get;set; }
    }
}
