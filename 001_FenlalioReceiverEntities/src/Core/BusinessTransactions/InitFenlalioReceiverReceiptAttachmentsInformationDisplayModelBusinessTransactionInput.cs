/*
 * Input type with no members, so the attachment display transaction takes no values from the
 * caller.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInputGenerated
    {
    }

    public class InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInput : InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInputGenerated {}
}
