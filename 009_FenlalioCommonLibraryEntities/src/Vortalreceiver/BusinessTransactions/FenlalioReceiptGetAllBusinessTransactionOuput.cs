/*
 * Result holder for the receipt GetAll transaction; QueryResult is the CustomList of
 * FenlalioReceipt objects that GetAll returned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public class FenlalioReceiptGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<FenlalioReceipt> QueryResult { get; set; }
    }

    public class FenlalioReceiptGetAllBusinessTransactionOuput : FenlalioReceiptGetAllBusinessTransactionOuputGenerated
    {
    }
}
