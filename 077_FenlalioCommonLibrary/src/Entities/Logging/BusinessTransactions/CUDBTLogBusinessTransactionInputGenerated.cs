/*
 * Holds BTLog entities to create and update, plus ids to delete. Any list may be null or empty and
 * is then skipped.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDBTLogBusinessTransactionInputGenerated 
	{
		public CustomList<BTLog> EntitiesToCreate { get; set; }

		public CustomList<BTLog> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}
}
