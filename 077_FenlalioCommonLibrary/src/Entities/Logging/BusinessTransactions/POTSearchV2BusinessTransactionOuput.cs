/*
 * Empty output type; QueryResult comes from POTSearchV2BusinessTransactionOuputGenerated.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchV2BusinessTransactionOuput : POTSearchV2BusinessTransactionOuputGenerated
    {
    }
}
