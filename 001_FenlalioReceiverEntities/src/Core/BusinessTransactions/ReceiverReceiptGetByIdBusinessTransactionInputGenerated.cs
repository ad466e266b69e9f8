/*
 * Request for one receipt: its Id as a non-nullable long, plus an optional audit-field flag.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class ReceiverReceiptGetByIdBusinessTransactionInputGenerated 
    {
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }
}
