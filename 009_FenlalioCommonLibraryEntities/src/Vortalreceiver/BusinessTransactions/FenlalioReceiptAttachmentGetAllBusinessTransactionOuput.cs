/*
 * Result holder for the attachment GetAll transaction; QueryResult is the CustomList of
 * FenlalioReceiptAttachment objects returned by the repository's GetAll.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public class FenlalioReceiptAttachmentGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<FenlalioReceiptAttachment> QueryResult { get; set; }
    }

    public class FenlalioReceiptAttachmentGetAllBusinessTransactionOuput : FenlalioReceiptAttachmentGetAllBusinessTransactionOuputGenerated
    {
    }
}
