/*
 * Holds the single NIELog record returned by the get-by-id transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class NIELogGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set to exactly what the repository's GetById returns.
        /// </summary>
        public NIELog QueryResult { get; set; }
	}

	public class NIELogGetByIdBusinessTransactionOuput : NIELogGetByIdBusinessTransactionOuputGenerated
    { }
}
