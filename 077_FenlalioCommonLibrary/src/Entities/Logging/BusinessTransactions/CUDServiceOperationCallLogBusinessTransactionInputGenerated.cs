/*
 * Holds ServiceOperationCallLog entities to create and update, plus ids to delete. Null or empty
 * lists are skipped on execution.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDServiceOperationCallLogBusinessTransactionInputGenerated 
	{
		public CustomList<ServiceOperationCallLog> EntitiesToCreate { get; set; }

		public CustomList<ServiceOperationCallLog> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}
}
