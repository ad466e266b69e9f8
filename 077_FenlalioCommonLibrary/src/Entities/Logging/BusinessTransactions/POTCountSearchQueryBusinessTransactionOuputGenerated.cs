/*
 * Output holding one POTCountSearchQueryQueryResultSet rather than a list, as returned by the
 * repository's POTCountSearchQuery call.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTCountSearchQueryBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
                      public POTCountSearchQueryQueryResultSet QueryResult { get; set; }
      
    }
}
