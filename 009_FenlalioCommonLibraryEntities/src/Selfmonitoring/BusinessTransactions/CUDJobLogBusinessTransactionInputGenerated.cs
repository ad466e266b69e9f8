/*
 * Lists of JobLogs to create and update, plus ids to delete; any list may be null or empty and is
 * then skipped.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class CUDJobLogBusinessTransactionInputGenerated
	{
		public CustomList<JobLog> EntitiesToCreate { get; set; }

		public CustomList<JobLog> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }
	}
}
