using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /** Generated. Do not modify. */
    public abstract class NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Indexing.NIEIndexDataAdditionalIndexInfoGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionInput Input { get; set; }
        public NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new NIEIndexDataAdditionalIndexInfoGetAllBusinessTransactionOuput();
            Output.QueryResult = NIEIndexDataAdditionalIndexInfoGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }
}
