/*
 * Abstract base for fetching one KeyValueIntPair by id. The caller fills Input; ExecuteInternal,
 * which overrides the BusinessTransaction hook, hands Input's fields to the repository and stores
 * the result in Output. The three-argument constructor passes the fixed name
 * CommonLibrary.Common.KeyValueIntPairGetById and isBillable false to the base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class KeyValueIntPairGetByIdBusinessTransactionGenerated : BusinessTransaction 
	{
		public KeyValueIntPairGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Common.KeyValueIntPairGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public KeyValueIntPairGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public KeyValueIntPairGetByIdBusinessTransactionInput Input { get; set; }


		public KeyValueIntPairGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new KeyValueIntPairGetByIdBusinessTransactionOuput();
			// Input must be set before execution, because a null Input makes Input.Id throw.
			// GetAuditFields, which may be null, is passed through unchanged.
			Output.QueryResult = KeyValueIntPairGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
		}
	}
}
