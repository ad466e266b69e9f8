/*
 * Abstract base that loads every MetaUserActionEnums record. ExecuteInternal overrides the
 * BusinessTransaction hook, passes Input.GetAuditFields to the repository's GetAll and saves the
 * list in Output.QueryResult. The short constructor hands the base the name
 * CommonLibrary.Common.MetaUserActionEnumsGetAll with isBillable false.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class MetaUserActionEnumsGetAllBusinessTransactionGenerated : BusinessTransaction 
	{
		public MetaUserActionEnumsGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("CommonLibrary.Common.MetaUserActionEnumsGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public MetaUserActionEnumsGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public MetaUserActionEnumsGetAllBusinessTransactionInput Input { get; set; }


		public MetaUserActionEnumsGetAllBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			// Output is recreated on each run. Input has to be set beforehand, or reading
			// GetAuditFields throws NullReferenceException.
			Output = new MetaUserActionEnumsGetAllBusinessTransactionOuput();
			Output.QueryResult = MetaUserActionEnumsGenerated.Repository.GetAll(Input.GetAuditFields);
		}
	}
}
