/*
 * Empty output type; FileId and HasMoreEntities come from
 * POTSearchExportBusinessTransactionOuputGenerated.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchExportBusinessTransactionOuput : POTSearchExportBusinessTransactionOuputGenerated
    {
    }
}
