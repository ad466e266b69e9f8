/*
 * Echoes the created and updated JobLogs; each list is left null when the matching input list was
 * null or empty.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class CUDJobLogBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<JobLog> CreatedEntities { get; set; }

		public CustomList<JobLog> UpdatedEntities { get; set; }
	}
}
