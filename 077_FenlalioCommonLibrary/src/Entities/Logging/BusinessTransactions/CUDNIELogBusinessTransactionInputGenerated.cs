/*
 * Holds NIELog entities to create and update and ids to delete. Any list may be null or empty and
 * is then skipped.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDNIELogBusinessTransactionInputGenerated 
	{
		public CustomList<NIELog> EntitiesToCreate { get; set; }

		public CustomList<NIELog> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}
}
