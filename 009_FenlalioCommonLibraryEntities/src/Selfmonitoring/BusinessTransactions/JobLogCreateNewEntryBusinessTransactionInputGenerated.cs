/*
 * Fields of one job event; the transaction copies them into a new JobLog and into that job's
 * JobReport, and writes no JobLog row for KeepAlive events.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using System;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class JobLogCreateNewEntryBusinessTransactionInputGenerated
	{
		public global::System.String JobName { get; set; }

		public global::System.String HostName { get; set; }

		public global::System.DateTime LogDateTime { get; set; }

		public JobEventEnum LogEvent { get; set; }

		public global::System.String LogMessage { get; set; }
	}
}
