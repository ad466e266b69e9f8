/*
 * Sets a batch of DynamicPage records to BaseStateEnum.Active by id. ExecuteInternal takes the ids
 * from Input.DynamicPagesToActivate. If DynamicPageGenerated.Repository.CreateNIELog returns true,
 * it loads the pages with GetByIds and registers them through AddEntityToProcessedList, tagged
 * NIEActionEnum.Update. It then calls BulkUpdateActivationState. Output has no properties of its
 * own.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class DynamicPageActivateBusinessTransactionGenerated : BusinessTransaction
    {
        #region Ctor

        /// <summary>
        /// The default name is CommonLibrary.AppProfiles.DynamicPageActivate, and the transaction
        /// is billable.
        /// </summary>
        public DynamicPageActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.DynamicPageActivate", applicationInfo, sessionInfo, processInfo, isBillable: true)
        {
            SetEventInfo();
        }

        public DynamicPageActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Properties
        public DynamicPageActivateBusinessTransactionInput Input { get; set; }
        public DynamicPageActivateBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute
        protected override void ExecuteInternal()
        {
            Output = new DynamicPageActivateBusinessTransactionOuput();
            // A null id list leaves only the empty Output. No read, log entry or update happens.
            if (Input.DynamicPagesToActivate != null)
            {
                if (DynamicPageGenerated.Repository.CreateNIELog())
                {
                    // The pages are loaded before the bulk update, so the logged list is read
                    // ahead of the state change.
                    CustomList<DynamicPage> objectsForNIE = DynamicPageGenerated.Repository.GetByIds(Input.DynamicPagesToActivate);
                    // A null result from GetByIds skips logging only. The update below still runs.
                    if (objectsForNIE != null)
                        this.AddEntityToProcessedList(objectsForNIE, NIEActionEnum.Update, DynamicPageGenerated.Repository.IndexNIEData());
                }
                // This runs whether or not a log entry was made.
                DynamicPageGenerated.Repository.BulkUpdateActivationState(Input.DynamicPagesToActivate, BaseStateEnum.Active);
            }
        }

        #endregion

    }

    public class DynamicPageActivateBusinessTransaction : DynamicPageActivateBusinessTransactionGenerated 
    {
        public DynamicPageActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from parent and keeps the default
        /// name and billing flag.
        /// </summary>
        public DynamicPageActivateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DynamicPageActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
