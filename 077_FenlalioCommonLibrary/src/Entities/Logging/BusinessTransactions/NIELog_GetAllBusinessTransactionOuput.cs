/*
 * Holds the NIELog records returned by the get-all transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class NIELogGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set to the repository's GetAll result exactly as returned.
        /// </summary>
        public CustomList<NIELog> QueryResult { get; set; }
	}

	public class NIELogGetAllBusinessTransactionOuput : NIELogGetAllBusinessTransactionOuputGenerated
    { }
}
