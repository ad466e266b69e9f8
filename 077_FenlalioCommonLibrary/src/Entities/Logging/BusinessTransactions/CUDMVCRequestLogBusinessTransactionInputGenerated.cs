/*
 * Carries MVCRequestLog entities to create and update, and ids to delete. Null or empty lists are
 * skipped.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDMVCRequestLogBusinessTransactionInputGenerated 
	{
		public CustomList<MVCRequestLog> EntitiesToCreate { get; set; }

		public CustomList<MVCRequestLog> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}
}
