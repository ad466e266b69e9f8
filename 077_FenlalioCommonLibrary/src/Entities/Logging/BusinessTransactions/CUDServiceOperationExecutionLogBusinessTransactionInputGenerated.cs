/*
 * Holds ServiceOperationExecutionLog entities to create and update, and ids to delete. Any list
 * may be null or empty and is then skipped.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDServiceOperationExecutionLogBusinessTransactionInputGenerated 
	{
		public CustomList<ServiceOperationExecutionLog> EntitiesToCreate { get; set; }

		public CustomList<ServiceOperationExecutionLog> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}
}
