/*
 * Abstract base for reading one MetaUserActionEnums record by id. ExecuteInternal overrides the
 * BusinessTransaction hook, forwarding Input.Id and Input.GetAuditFields to the repository's
 * GetById and storing the result in Output.QueryResult. The short constructor supplies the name
 * CommonLibrary.Common.MetaUserActionEnumsGetById and isBillable false.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class MetaUserActionEnumsGetByIdBusinessTransactionGenerated : BusinessTransaction 
	{
		public MetaUserActionEnumsGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Common.MetaUserActionEnumsGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public MetaUserActionEnumsGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public MetaUserActionEnumsGetByIdBusinessTransactionInput Input { get; set; }


		public MetaUserActionEnumsGetByIdBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Each run replaces Output. If Input was never set, reading Input.Id throws
			// NullReferenceException.
			Output = new MetaUserActionEnumsGetByIdBusinessTransactionOuput();
			Output.QueryResult = MetaUserActionEnumsGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
		}
	}
}
