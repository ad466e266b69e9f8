/*
 * Holds the list of POTSearchV2QueryResultSet rows from POTSearchV2; a new output's QueryResult is
 * null until ExecuteInternal assigns the repository result.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchV2BusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
              public Fenlalio.CommonLibrary.Collections.CustomList<POTSearchV2QueryResultSet> QueryResult { get; set; }
      
    }
}
