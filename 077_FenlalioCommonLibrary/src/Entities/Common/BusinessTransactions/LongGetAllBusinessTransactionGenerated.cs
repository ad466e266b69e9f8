/*
 * Abstract base that loads every Long record. ExecuteInternal overrides the BusinessTransaction
 * hook, hands Input.GetAuditFields to the repository's GetAll and saves the list in
 * Output.QueryResult. Its short constructor fixes the name CommonLibrary.Common.LongGetAll and
 * isBillable false.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class LongGetAllBusinessTransactionGenerated : BusinessTransaction 
	{
		public LongGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Common.LongGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public LongGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public LongGetAllBusinessTransactionInput Input { get; set; }


		public LongGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Creates a new Output per run. Input must already be assigned, or the next line
			// throws NullReferenceException.
			Output = new LongGetAllBusinessTransactionOuput();
			Output.QueryResult = LongGenerated.Repository.GetAll(Input.GetAuditFields);
		}
	}
}
