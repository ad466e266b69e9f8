/*
 * Response wrapper holding the receipt list the repository's GetAll returned, with no filtering or
 * paging applied here.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class ReceiverReceiptGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {   
        public CustomList<ReceiverReceipt>   QueryResult { get;set; }
    }
}
