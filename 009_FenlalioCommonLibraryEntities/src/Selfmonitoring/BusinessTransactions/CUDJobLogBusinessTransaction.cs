/*
 * Concrete job-monitoring transactions: each class adds constructors to its Generated base, and
 * two of them supply their own ExecuteInternal. JobControllerPerformActionBusinessTransaction
 * forwards a start, stop, pause or resume request for one job on one host to JobHelper.
 * JobLogCreateNewEntryBusinessTransaction writes one JobLog row and then updates the JobReport
 * summary for that job and host, both inside one transaction. The other three classes run the
 * ExecuteInternal of their Generated base unchanged. Every class needs its Input set before it
 * runs, because each body reads Input without a null check.
 */
using System.Data.SqlClient;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	/// <summary>
	/// Adds no behaviour of its own: creating, updating and deleting JobLog rows comes from the
	/// inherited ExecuteInternal.
	/// </summary>
	public class CUDJobLogBusinessTransaction : CUDJobLogBusinessTransactionGenerated
	{
		public CUDJobLogBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes the application, session and process context from an enclosing transaction and
		/// calls the Generated three-argument constructor, so the transaction keeps its default
		/// name and is not billable.
		/// </summary>
		public CUDJobLogBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Lets a caller choose the transaction name and billing flag, which the other two
		/// constructors fix.
		/// </summary>
		public CUDJobLogBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	/// <summary>
	/// Same shape as CUDJobLogBusinessTransaction, but it works on JobReport rows through the
	/// inherited ExecuteInternal.
	/// </summary>
	public class CUDJobReportBusinessTransaction : CUDJobReportBusinessTransactionGenerated
	{
		public CUDJobReportBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public CUDJobReportBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDJobReportBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	/// <summary>
	/// Turns a requested job action into a JobHelper call for the job and host named in Input.
	/// </summary>
	public class JobControllerPerformActionBusinessTransaction : JobControllerPerformActionBusinessTransactionGenerated
	{
		public JobControllerPerformActionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public JobControllerPerformActionBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public JobControllerPerformActionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		protected override void ExecuteInternal()
		{
			// Only the four listed actions reach JobHelper; any other enum value falls to the
			// default branch and makes no call.
			switch (Input.ActionToPerfom)
			{
				case JobActionEnum.Start:
					CommonLibrary.Helpers.JobHelper.StartJob(Input.JobName, Input.HostName);
					break;
				case JobActionEnum.Stop:
					CommonLibrary.Helpers.JobHelper.StopJob(Input.JobName, Input.HostName);
					break;
				case JobActionEnum.Pause:
					CommonLibrary.Helpers.JobHelper.PauseJob(Input.JobName, Input.HostName);
					break;
				case JobActionEnum.Resume:
					CommonLibrary.Helpers.JobHelper.ResumeJob(Input.JobName, Input.HostName);
					break;
				default:
					break;
			}

			// ActionResult is set to true after the switch whatever branch ran; if JobHelper
			// throws, this line is not reached and Output is not assigned.
			Output = new JobControllerPerformActionBusinessTransactionOuput()
			{
				ActionResult = true
			};
		}
	}

	/// <summary>
	/// Records one job event and keeps a running summary of the latest event for each job name and
	/// host pair.
	/// </summary>
	public class JobLogCreateNewEntryBusinessTransaction : JobLogCreateNewEntryBusinessTransactionGenerated
	{
		public JobLogCreateNewEntryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public JobLogCreateNewEntryBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public JobLogCreateNewEntryBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		protected override void ExecuteInternal()
		{
			ShouldCreateLog = false;

			JobLog jobLogEntry = new JobLog()
			{
				JobName = Input.JobName,
				HostName = Input.HostName,
				JobDateTime = Input.LogDateTime,
				Event = Input.LogEvent,
				Message = Input.LogMessage
			};

			// Required joins an ambient transaction if one exists and otherwise starts one, so the
			// JobLog insert and the JobReport update commit or roll back together.
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				// KeepAlive events write no JobLog row, but the report below is still updated with
				// them.
				if (jobLogEntry.Event != JobEventEnum.KeepAlive)
				{
					jobLogEntry.Persist();
				}

				// Threads that lock the same Type object wait for each other here, so two entries
				// in this process cannot both read the same LogEntriesCount and lose an increment.
				lock (typeof(JobReport))
				{
					JobReport jobReport = JobReport.Repository.JobReportGetByNameAndHost(Input.JobName, Input.HostName, false, true);

					// The first entry for a job and host pair creates the report instead of
					// updating one.
					if (jobReport == null)
					{
						jobReport = new JobReport()
						{
							JobName = jobLogEntry.JobName,
							HostName = jobLogEntry.HostName
						};
					}

					jobReport.LastLogDateTime = jobLogEntry.JobDateTime;
					jobReport.LastLogEvent = jobLogEntry.Event;
					jobReport.LastLogMessage = jobLogEntry.Message;
					// Counts every entry, KeepAlive included: a report at 4 that receives a
					// KeepAlive entry ends at 5, while the JobLog table gains no row.
					jobReport.LogEntriesCount += 1;

					jobReport.Persist();

					// Complete is reached only after both Persist calls succeed; if either throws,
					// the scope is disposed without it and the JobLog insert is rolled back with
					// the report change.
					scope.Complete();
				}
			}

			// The output type has no fields of its own to fill.
			Output = new JobLogCreateNewEntryBusinessTransactionOuput();
		}
	}

	/// <summary>
	/// Reads all JobLog rows through the inherited ExecuteInternal.
	/// </summary>
	public class JobLogGetAllBusinessTransaction : JobLogGetAllBusinessTransactionGenerated
	{
		public JobLogGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public JobLogGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public JobLogGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
