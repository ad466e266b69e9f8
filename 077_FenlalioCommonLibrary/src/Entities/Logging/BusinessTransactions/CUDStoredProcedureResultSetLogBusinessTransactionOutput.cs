/*
 * Holds what the StoredProcedureResultSetLog create, update and delete transaction hands back: the
 * created and updated entities. There is no list of deleted ids.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class CUDStoredProcedureResultSetLogBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Stays null when the input had nothing to create. Otherwise it holds the same entity
        /// objects the caller put in EntitiesToCreate.
        /// </summary>
        public CustomList<StoredProcedureResultSetLog> CreatedEntities { get; set; }

        public CustomList<StoredProcedureResultSetLog> UpdatedEntities { get; set; }
	}

	public class CUDStoredProcedureResultSetLogBusinessTransactionOuput : CUDStoredProcedureResultSetLogBusinessTransactionOuputGenerated
    { }
}
