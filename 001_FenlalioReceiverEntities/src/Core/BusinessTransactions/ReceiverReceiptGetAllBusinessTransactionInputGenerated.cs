/*
 * Request for the receipt get-all query; its only field is the nullable audit-field flag passed to
 * GetAll.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class ReceiverReceiptGetAllBusinessTransactionInputGenerated 
    {
        public bool? GetAuditFields { get; set; }
    }
}
