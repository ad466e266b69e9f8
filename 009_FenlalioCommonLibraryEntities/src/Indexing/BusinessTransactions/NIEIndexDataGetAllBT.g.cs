using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public abstract class NIEIndexDataGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public NIEIndexDataGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Indexing.NIEIndexDataGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public NIEIndexDataGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public NIEIndexDataGetAllBusinessTransactionInput Input { get; set; }
        public NIEIndexDataGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new NIEIndexDataGetAllBusinessTransactionOuput();
            Output.QueryResult = NIEIndexDataGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }
}
