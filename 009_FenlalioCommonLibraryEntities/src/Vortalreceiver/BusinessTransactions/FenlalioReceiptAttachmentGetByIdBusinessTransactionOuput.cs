/*
 * Result holder for the attachment GetById transaction; QueryResult holds the single
 * FenlalioReceiptAttachment that GetById returned, not a list.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public class FenlalioReceiptAttachmentGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public FenlalioReceiptAttachment QueryResult { get; set; }
    }

    public class FenlalioReceiptAttachmentGetByIdBusinessTransactionOuput : FenlalioReceiptAttachmentGetByIdBusinessTransactionOuputGenerated
    {
    }
}
