/*
 * Abstract base for reading one LongValuePair by id. ExecuteInternal overrides the
 * BusinessTransaction hook, forwarding Input.Id and Input.GetAuditFields to the repository's
 * GetById and storing the returned record in Output.QueryResult. Unless a name is passed, the base
 * receives CommonLibrary.Common.LongValuePairGetById and isBillable false.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class LongValuePairGetByIdBusinessTransactionGenerated : BusinessTransaction 
	{
		public LongValuePairGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Common.LongValuePairGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public LongValuePairGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public LongValuePairGetByIdBusinessTransactionInput Input { get; set; }


		public LongValuePairGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// A new Output replaces the old one on each run. With no Input assigned, reading
			// Input.Id throws NullReferenceException.
			Output = new LongValuePairGetByIdBusinessTransactionOuput();
			Output.QueryResult = LongValuePairGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
		}
	}
}
