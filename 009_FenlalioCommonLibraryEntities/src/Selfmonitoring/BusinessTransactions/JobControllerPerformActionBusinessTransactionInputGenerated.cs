/*
 * Names the job and host to act on and the action to take; only Start, Stop, Pause and Resume
 * trigger a JobHelper call.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using System;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class JobControllerPerformActionBusinessTransactionInputGenerated
	{
		public global::System.String JobName { get; set; }

		public global::System.String HostName { get; set; }

		public JobActionEnum ActionToPerfom { get; set; }
	}
}
