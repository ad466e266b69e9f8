using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public abstract class NIEIndexDataGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public NIEIndexDataGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Indexing.NIEIndexDataGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public NIEIndexDataGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public NIEIndexDataGetByIdBusinessTransactionInput Input { get; set; }
        public NIEIndexDataGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new NIEIndexDataGetByIdBusinessTransactionOuput();
            Output.QueryResult = NIEIndexDataGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }
}
