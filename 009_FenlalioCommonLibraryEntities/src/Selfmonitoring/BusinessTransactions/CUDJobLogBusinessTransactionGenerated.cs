/*
 * Base classes for the job-monitoring transactions. Each passes a fixed transaction name and a
 * non-billable flag to BusinessTransaction unless the caller supplies both, and each exposes typed
 * Input and Output properties. The two CUD bases gather created and updated entities into one
 * EntityList, put the ids to delete into its RemovedIds, hand everything to the repository in one
 * Save call, then echo the created and updated entities back in Output. The JobLog query base
 * reads from JobLog.Repository and stores the list in Output.QueryResult. The JobController and
 * CreateNewEntry bases define no ExecuteInternal and leave it to their derived classes.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	/// <summary>
	/// Input must be set before the transaction runs, because ExecuteInternal dereferences it
	/// directly.
	/// </summary>
	public abstract class CUDJobLogBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixes the transaction name and passes false for the billable flag.
		/// </summary>
		public CUDJobLogBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Selfmonitoring.CUDJobLog", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CUDJobLogBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDJobLogBusinessTransactionInput Input { get; set; }

		public CUDJobLogBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Null and empty lists are treated alike and skipped, so an Input with all three lists
		/// null still reaches Save with an empty EntityList.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Creates and updates share this one list with no marker between them, so Save gets no
			// separate signal for which JobLogs are new and which are changed.
			EntityList<JobLog> entitiesToExecute = new EntityList<JobLog>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entitiesToExecute.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entitiesToExecute.AddRange(Input.EntitiesToUpdate);
			}
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				// Deletes travel as bare ids in RemovedIds rather than as entities, so the caller
				// needs only the ids to remove rows.
				entitiesToExecute.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
			// One Save call carries all three kinds of change together.
			JobLog.Repository.Save(entitiesToExecute);
			Output = new CUDJobLogBusinessTransactionOuput();
			// Output lists stay null when the matching input list is null or empty; they are
			// filled from Input only after Save returns, and deleted ids are not echoed back.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<JobLog>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<JobLog>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}

	/// <summary>
	/// Same flow as the JobLog version, applied to JobReport through JobReport.Repository.
	/// </summary>
	public abstract class CUDJobReportBusinessTransactionGenerated : BusinessTransaction
	{
		public CUDJobReportBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Selfmonitoring.CUDJobReport", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CUDJobReportBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDJobReportBusinessTransactionInput Input { get; set; }

		public CUDJobReportBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			EntityList<JobReport> entitiesToExecute = new EntityList<JobReport>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entitiesToExecute.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entitiesToExecute.AddRange(Input.EntitiesToUpdate);
			}
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				entitiesToExecute.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
			JobReport.Repository.Save(entitiesToExecute);
			Output = new CUDJobReportBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<JobReport>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<JobReport>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}

	/// <summary>
	/// No ExecuteInternal here; the derived JobControllerPerformActionBusinessTransaction supplies
	/// it.
	/// </summary>
	public abstract class JobControllerPerformActionBusinessTransactionGenerated : BusinessTransaction
	{
		public JobControllerPerformActionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Selfmonitoring.JobControllerPerformAction", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public JobControllerPerformActionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public JobControllerPerformActionBusinessTransactionInput Input { get; set; }

		public JobControllerPerformActionBusinessTransactionOuput Output { get; set; }
	}

	/// <summary>
	/// No ExecuteInternal here; the derived JobLogCreateNewEntryBusinessTransaction supplies it.
	/// </summary>
	public abstract class JobLogCreateNewEntryBusinessTransactionGenerated : BusinessTransaction
	{
		public JobLogCreateNewEntryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Selfmonitoring.JobLogCreateNewEntry", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public JobLogCreateNewEntryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public JobLogCreateNewEntryBusinessTransactionInput Input { get; set; }

		public JobLogCreateNewEntryBusinessTransactionOuput Output { get; set; }
	}

	public abstract class JobLogGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		public JobLogGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Selfmonitoring.JobLogGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public JobLogGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public JobLogGetAllBusinessTransactionInput Input { get; set; }

		public JobLogGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// GetAuditFields is a nullable bool and is passed as it stands, so a null value reaches
		/// GetAll unchanged.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new JobLogGetAllBusinessTransactionOuput();
			Output.QueryResult = JobLog.Repository.GetAll(Input.GetAuditFields);
		}
	}
}
