/*
 * Reports the BTLog entities a run created or updated. Each list is null when that kind of change
 * was not requested.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
	public class CUDBTLogBusinessTransactionOuputGenerated : BusinessTransactionOutput 
	{
		public CustomList<BTLog> CreatedEntities { get; set; }

		public CustomList<BTLog> UpdatedEntities { get; set; }
	}
}
