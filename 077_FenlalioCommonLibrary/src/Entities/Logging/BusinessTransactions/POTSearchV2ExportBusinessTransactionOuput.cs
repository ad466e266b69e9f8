/*
 * Empty output type; FileId and HasMoreEntities come from
 * POTSearchV2ExportBusinessTransactionOuputGenerated.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchV2ExportBusinessTransactionOuput : POTSearchV2ExportBusinessTransactionOuputGenerated
    {
    }
}
