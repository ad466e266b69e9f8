/*
 * Empty output type; the single QueryResult value comes from
 * POTCountSearchQueryBusinessTransactionOuputGenerated.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTCountSearchQueryBusinessTransactionOuput : POTCountSearchQueryBusinessTransactionOuputGenerated
    {
    }
}
