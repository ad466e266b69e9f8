/*
 * Sets a batch of DynamicPageArea records to BaseStateEnum.Active by id. ExecuteInternal reads
 * Input.DynamicPageAreasToActivate. If DynamicPageAreaGenerated.Repository.CreateNIELog returns
 * true, it loads the areas with GetByIds and passes them to AddEntityToProcessedList, tagged
 * NIEActionEnum.Update. It then calls BulkUpdateActivationState on the same ids. The concrete
 * class only adds constructors.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class DynamicPageAreaActivateBusinessTransactionGenerated : BusinessTransaction
    {
        #region Ctor

        /// <summary>
        /// The default name is CommonLibrary.AppProfiles.DynamicPageAreaActivate, and isBillable is
        /// true.
        /// </summary>
        public DynamicPageAreaActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.DynamicPageAreaActivate", applicationInfo, sessionInfo, processInfo, isBillable: true)
        {
            SetEventInfo();
        }

        public DynamicPageAreaActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Properties
        public DynamicPageAreaActivateBusinessTransactionInput Input { get; set; }
        public DynamicPageAreaActivateBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute
        protected override void ExecuteInternal()
        {
            Output = new DynamicPageAreaActivateBusinessTransactionOuput();
            // If the id list is null, the run ends with only the empty Output created.
            if (Input.DynamicPageAreasToActivate != null)
            {
                if (DynamicPageAreaGenerated.Repository.CreateNIELog())
                {
                    // Read before the state change. Keep this ahead of BulkUpdateActivationState
                    // so the logged areas are loaded before the update.
                    CustomList<DynamicPageArea> objectsForNIE = DynamicPageAreaGenerated.Repository.GetByIds(Input.DynamicPageAreasToActivate);
                    // If GetByIds returns null, nothing is logged, but the activation below still
                    // happens.
                    if (objectsForNIE != null)
                        this.AddEntityToProcessedList(objectsForNIE, NIEActionEnum.Update, DynamicPageAreaGenerated.Repository.IndexNIEData());
                }
                // Runs regardless of whether logging was enabled or any areas were found.
                DynamicPageAreaGenerated.Repository.BulkUpdateActivationState(Input.DynamicPageAreasToActivate, BaseStateEnum.Active);
            }
        }

        #endregion

    }

    public class DynamicPageAreaActivateBusinessTransaction : DynamicPageAreaActivateBusinessTransactionGenerated 
    {
        public DynamicPageAreaActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The child activation uses the parent's three context objects. A null parent throws
        /// NullReferenceException.
        /// </summary>
        public DynamicPageAreaActivateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DynamicPageAreaActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
