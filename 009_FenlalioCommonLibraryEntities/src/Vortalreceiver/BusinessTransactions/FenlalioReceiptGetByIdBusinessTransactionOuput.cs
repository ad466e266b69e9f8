/*
 * Result holder for the receipt GetById transaction; QueryResult is one FenlalioReceipt, as
 * returned by the repository's GetById.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public class FenlalioReceiptGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public FenlalioReceipt QueryResult { get; set; }
    }

    public class FenlalioReceiptGetByIdBusinessTransactionOuput : FenlalioReceiptGetByIdBusinessTransactionOuputGenerated
    {
    }
}
