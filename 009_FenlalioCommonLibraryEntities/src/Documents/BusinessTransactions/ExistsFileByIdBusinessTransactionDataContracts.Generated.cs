/*
 * Input and output contracts for the file-existence check; the input carries only the Id.
 */
using Fenlalio.CommonLibrary.Entities.Documents;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class ExistsFileByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Passed directly to the repository's ExistsFileById.
        /// </summary>
        public long Id { get; set; }
    }

    public class ExistsFileByIdBusinessTransactionInput : ExistsFileByIdBusinessTransactionInputGenerated
    {
    }

    public class ExistsFileByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Filled from the repository call; its content is defined by ExistsFileByIdQueryResultSet.
        /// </summary>
        public ExistsFileByIdQueryResultSet QueryResult { get; set; }
    }

    public class ExistsFileByIdBusinessTransactionOuput : ExistsFileByIdBusinessTransactionOuputGenerated
    {
    }
}
