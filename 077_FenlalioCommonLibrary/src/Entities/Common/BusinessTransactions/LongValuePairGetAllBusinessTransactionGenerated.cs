/*
 * Abstract base for loading every LongValuePair. ExecuteInternal overrides the BusinessTransaction
 * hook, passes Input.GetAuditFields to the repository's GetAll and keeps the list in
 * Output.QueryResult. The short constructor gives the base the name
 * CommonLibrary.Common.LongValuePairGetAll and isBillable false.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class LongValuePairGetAllBusinessTransactionGenerated : BusinessTransaction 
	{
		public LongValuePairGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Common.LongValuePairGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public LongValuePairGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public LongValuePairGetAllBusinessTransactionInput Input { get; set; }


		public LongValuePairGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Each run starts from a new Output. Input must be set first, or reading
			// GetAuditFields throws NullReferenceException.
			Output = new LongValuePairGetAllBusinessTransactionOuput();
			Output.QueryResult = LongValuePairGenerated.Repository.GetAll(Input.GetAuditFields);
		}
	}
}
