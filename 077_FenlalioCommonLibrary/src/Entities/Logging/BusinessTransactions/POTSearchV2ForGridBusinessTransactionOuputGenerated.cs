/*
 * Holds the POTSearchV2ForGridQueryResultSet list from POTSearchV2ForGrid; a new output's
 * QueryResult is null until ExecuteInternal assigns it.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchV2ForGridBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
              public Fenlalio.CommonLibrary.Collections.CustomList<POTSearchV2ForGridQueryResultSet> QueryResult { get; set; }
      
    }
}
