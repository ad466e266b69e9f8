/*
 * Lists of JobReports to create and update, plus ids to delete; null or empty lists are skipped by
 * the transaction.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class CUDJobReportBusinessTransactionInputGenerated
	{
		public CustomList<JobReport> EntitiesToCreate { get; set; }

		public CustomList<JobReport> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }
	}
}
