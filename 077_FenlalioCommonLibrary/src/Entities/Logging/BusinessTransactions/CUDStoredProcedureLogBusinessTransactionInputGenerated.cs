/*
 * Carries StoredProcedureLog entities to create and update, plus ids to delete. Null or empty
 * lists are skipped when the transaction runs.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDStoredProcedureLogBusinessTransactionInputGenerated 
	{
		public CustomList<StoredProcedureLog> EntitiesToCreate { get; set; }

		public CustomList<StoredProcedureLog> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}
}
