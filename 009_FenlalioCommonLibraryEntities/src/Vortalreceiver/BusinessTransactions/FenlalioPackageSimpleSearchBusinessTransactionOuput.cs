/*
 * Holds the result of a package simple search: QueryResult is the CustomList of result-set rows
 * that the transaction takes from the repository call.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public class FenlalioPackageSimpleSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<FenlalioPackageSimpleSearchQueryResultSet> QueryResult { get; set; }
    }

    public class FenlalioPackageSimpleSearchBusinessTransactionOuput : FenlalioPackageSimpleSearchBusinessTransactionOuputGenerated
    {
    }
}
