/*
 * Base for looking up one JobLog by id. It passes a fixed transaction name and a non-billable flag
 * to BusinessTransaction unless the caller supplies both. Its ExecuteInternal hands Input.Id and
 * Input.GetAuditFields to JobLog.Repository.GetById and stores the result in Output.QueryResult.
 * Input must be set before it runs, since it is read without a null check.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public abstract class JobLogGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		public JobLogGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Selfmonitoring.JobLogGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public JobLogGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public JobLogGetByIdBusinessTransactionInput Input { get; set; }

		public JobLogGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new JobLogGetByIdBusinessTransactionOuput();
			Output.QueryResult = JobLog.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
	}
}
