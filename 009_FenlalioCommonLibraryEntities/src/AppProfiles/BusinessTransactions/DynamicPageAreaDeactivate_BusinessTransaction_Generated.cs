/*
 * Generated base that deactivates dynamic page areas by id. The caller sets
 * Input.DynamicPageAreasToDeactivate and executes. ExecuteInternal may first queue the affected
 * entities through AddEntityToProcessedList, and it then sets every listed id to Inactive in one
 * bulk repository call. The default constructor names the transaction
 * CommonLibrary.AppProfiles.DynamicPageAreaDeactivate and passes true for isBillable.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageAreaDeactivateBusinessTransactionInputGenerated {
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreasToDeactivate { get; set; }
    }


    public class DynamicPageAreaDeactivateBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput {
    }


    public abstract class DynamicPageAreaDeactivateBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction  {
        public DynamicPageAreaDeactivateBusinessTransactionGenerated  (Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.DynamicPageAreaDeactivate", applicationInfo, sessionInfo, processInfo, true){ SetEventInfo(); }

        public DynamicPageAreaDeactivateBusinessTransactionGenerated  (string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }

        public DynamicPageAreaDeactivateBusinessTransactionInput Input { get; set; }
        public DynamicPageAreaDeactivateBusinessTransactionOuput Output { get; set; }
        /// <summary>
        /// Output is always replaced by a new, empty instance. Input must be assigned first,
        /// because a null Input throws NullReferenceException at the first check. A null id list
        /// ends the method without any repository call.
        /// </summary>
        protected override void ExecuteInternal() {
            Output = new DynamicPageAreaDeactivateBusinessTransactionOuput();
            if(Input.DynamicPageAreasToDeactivate != null) {
                // The entities are fetched and queued with the DEACTIVATE action only when
                // CreateNIELog returns true, and always before the bulk update. The bulk update
                // runs whether or not this branch is taken.
                if(DynamicPageAreaGenerated.Repository.CreateNIELog()) {
                    var updatedList = DynamicPageAreaGenerated.Repository.GetByIds(Input.DynamicPageAreasToDeactivate);
                    if(updatedList != null) {
                        AddEntityToProcessedList(updatedList, Fenlalio.CommonLibrary.Entities.NIEActionEnum.DEACTIVATE, DynamicPageAreaGenerated.Repository.IndexNIEData());
                    }
                }
                DynamicPageAreaGenerated.Repository.BulkUpdateActivationState(Input.DynamicPageAreasToDeactivate, Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum.Inactive);
            }
        }
    }
}
