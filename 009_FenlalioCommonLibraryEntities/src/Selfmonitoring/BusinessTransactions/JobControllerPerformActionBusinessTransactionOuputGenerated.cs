/*
 * Result flag of a job action; the transaction sets it to true once the switch finishes, including
 * when no call applied.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class JobControllerPerformActionBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public System.Boolean ActionResult { get; set; }
	}
}
