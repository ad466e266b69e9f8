/*
 * Echoes the created and updated JobReports; a list stays null when the matching input list was
 * null or empty.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class CUDJobReportBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<JobReport> CreatedEntities { get; set; }

		public CustomList<JobReport> UpdatedEntities { get; set; }
	}
}
