/*
 * Holds the list of MVCRequestLog records returned by the get-all transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class MVCRequestLogGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Whatever the repository's GetAll returns is stored here as-is.
        /// </summary>
        public CustomList<MVCRequestLog> QueryResult { get; set; }
	}

	public class MVCRequestLogGetAllBusinessTransactionOuput : MVCRequestLogGetAllBusinessTransactionOuputGenerated
    { }
}
