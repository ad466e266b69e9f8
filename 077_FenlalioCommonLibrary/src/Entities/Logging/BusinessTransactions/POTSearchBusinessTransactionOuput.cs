/*
 * Empty output type; QueryResult is inherited from POTSearchBusinessTransactionOuputGenerated.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchBusinessTransactionOuput : POTSearchBusinessTransactionOuputGenerated
    {
    }
}
