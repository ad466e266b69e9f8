/*
 * Abstract base that reads one Long record by id. ExecuteInternal overrides the
 * BusinessTransaction hook, forwarding Input.Id and Input.GetAuditFields to the repository's
 * GetById and storing the result in Output.QueryResult. The short constructor supplies the name
 * CommonLibrary.Common.LongGetById and isBillable false.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class LongGetByIdBusinessTransactionGenerated : BusinessTransaction 
	{
		public LongGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Common.LongGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public LongGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public LongGetByIdBusinessTransactionInput Input { get; set; }


		public LongGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Output is replaced on each run. An unset Input makes Input.Id throw
			// NullReferenceException.
			Output = new LongGetByIdBusinessTransactionOuput();
			Output.QueryResult = LongGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
		}
	}
}
