/*
 * Result holder for the document search; unlike the list-returning searches, QueryResult is one
 * FenlalioReceiptByDocumentSearchQueryResultSet object as returned by the repository.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public class FenlalioReceiptByDocumentSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public FenlalioReceiptByDocumentSearchQueryResultSet QueryResult { get; set; }
    }

    public class FenlalioReceiptByDocumentSearchBusinessTransactionOuput : FenlalioReceiptByDocumentSearchBusinessTransactionOuputGenerated
    {
    }
}
