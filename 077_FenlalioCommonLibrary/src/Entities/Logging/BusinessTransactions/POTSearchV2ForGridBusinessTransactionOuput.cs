/*
 * Empty output type; QueryResult comes from POTSearchV2ForGridBusinessTransactionOuputGenerated.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchV2ForGridBusinessTransactionOuput : POTSearchV2ForGridBusinessTransactionOuputGenerated
    {
    }
}
