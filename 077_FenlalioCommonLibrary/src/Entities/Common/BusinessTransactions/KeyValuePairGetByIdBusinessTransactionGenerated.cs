/*
 * Abstract base for reading one KeyValuePair by id. ExecuteInternal overrides the
 * BusinessTransaction hook: it forwards Input.Id and Input.GetAuditFields to the repository's
 * GetById and puts the returned record in Output.QueryResult. Unless a name is given, the base
 * receives CommonLibrary.Common.KeyValuePairGetById with isBillable false.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class KeyValuePairGetByIdBusinessTransactionGenerated : BusinessTransaction 
	{
		public KeyValuePairGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Common.KeyValuePairGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public KeyValuePairGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public KeyValuePairGetByIdBusinessTransactionInput Input { get; set; }


		public KeyValuePairGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Each execution discards the previous Output. If Input is unset, reading Input.Id
			// throws NullReferenceException.
			Output = new KeyValuePairGetByIdBusinessTransactionOuput();
			Output.QueryResult = KeyValuePairGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
		}
	}
}
