/*
 * Holds the JobLogs that JobLog.Repository.GetAll returned for the get-all transaction.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class JobLogGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<JobLog> QueryResult { get; set; }
	}
}
