/*
 * Generated base that deactivates dynamic pages by id. The caller sets
 * Input.DynamicPagesToDeactivate and executes. ExecuteInternal may first queue the affected pages
 * through AddEntityToProcessedList, and it then marks every listed id Inactive with one bulk
 * repository call. The default constructor names the transaction
 * CommonLibrary.AppProfiles.DynamicPageDeactivate and passes true for isBillable.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions {
    public class DynamicPageDeactivateBusinessTransactionInputGenerated {
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPagesToDeactivate { get; set; }
    }


    public class DynamicPageDeactivateBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput {
    }


    public abstract class DynamicPageDeactivateBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction  {
        public DynamicPageDeactivateBusinessTransactionGenerated  (Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.DynamicPageDeactivate", applicationInfo, sessionInfo, processInfo, true){ SetEventInfo(); }

        public DynamicPageDeactivateBusinessTransactionGenerated  (string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }

        public DynamicPageDeactivateBusinessTransactionInput Input { get; set; }
        public DynamicPageDeactivateBusinessTransactionOuput Output { get; set; }
        /// <summary>
        /// Output is always a fresh, empty instance. Input must be assigned first, or the null
        /// check on its list throws NullReferenceException. A null list skips every repository
        /// call.
        /// </summary>
        protected override void ExecuteInternal() {
            Output = new DynamicPageDeactivateBusinessTransactionOuput();
            if(Input.DynamicPagesToDeactivate != null) {
                // The pages are fetched and queued with the DEACTIVATE action only when
                // CreateNIELog returns true, and always before the bulk update. The bulk update
                // itself runs in either case.
                if(DynamicPageGenerated.Repository.CreateNIELog()) {
                    var updatedList = DynamicPageGenerated.Repository.GetByIds(Input.DynamicPagesToDeactivate);
                    if(updatedList != null) {
                        AddEntityToProcessedList(updatedList, Fenlalio.CommonLibrary.Entities.NIEActionEnum.DEACTIVATE, DynamicPageGenerated.Repository.IndexNIEData());
                    }
                }
                DynamicPageGenerated.Repository.BulkUpdateActivationState(Input.DynamicPagesToDeactivate, Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum.Inactive);
            }
        }
    }
}
