/*
 * Abstract base for fetching every KeyValuePair. ExecuteInternal overrides the BusinessTransaction
 * hook, passes Input.GetAuditFields to the repository's GetAll and stores the list in
 * Output.QueryResult. The short constructor supplies the name
 * CommonLibrary.Common.KeyValuePairGetAll and isBillable false.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class KeyValuePairGetAllBusinessTransactionGenerated : BusinessTransaction 
	{
		public KeyValuePairGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Common.KeyValuePairGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public KeyValuePairGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public KeyValuePairGetAllBusinessTransactionInput Input { get; set; }


		public KeyValuePairGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Output is rebuilt on every run, and Input must be assigned beforehand or reading
			// GetAuditFields throws NullReferenceException.
			Output = new KeyValuePairGetAllBusinessTransactionOuput();
			Output.QueryResult = KeyValuePairGenerated.Repository.GetAll(Input.GetAuditFields);
		}
	}
}
