using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public abstract class NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Indexing.NIEIndexDataAdditionalIndexInfoGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionInput Input { get; set; }
        public NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new NIEIndexDataAdditionalIndexInfoGetByIdBusinessTransactionOuput();
            Output.QueryResult = NIEIndexDataAdditionalIndexInfoGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }
}
