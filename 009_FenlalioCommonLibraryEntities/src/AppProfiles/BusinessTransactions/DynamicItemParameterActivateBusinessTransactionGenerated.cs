/*
 * Sets a batch of DynamicItemParameter records to BaseStateEnum.Active by id. ExecuteInternal
 * takes the ids from Input.DynamicItemParametersToActivate. If the repository's CreateNIELog
 * returns true, it first loads those records with GetByIds and passes them to
 * AddEntityToProcessedList, tagged NIEActionEnum.Update. It then calls BulkUpdateActivationState
 * on the same ids. Output declares no properties, so the caller gets no data back.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class DynamicItemParameterActivateBusinessTransactionGenerated : BusinessTransaction
    {
        #region Ctor

        /// <summary>
        /// The default name is CommonLibrary.AppProfiles.DynamicItemParameterActivate. Unlike the
        /// query transactions, isBillable is true.
        /// </summary>
        public DynamicItemParameterActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.DynamicItemParameterActivate", applicationInfo, sessionInfo, processInfo, isBillable: true)
        {
            SetEventInfo();
        }

        public DynamicItemParameterActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Properties
        public DynamicItemParameterActivateBusinessTransactionInput Input { get; set; }
        public DynamicItemParameterActivateBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute
        protected override void ExecuteInternal()
        {
            Output = new DynamicItemParameterActivateBusinessTransactionOuput();
            // If the id list is null, the run only creates the empty Output. Nothing is logged or
            // updated.
            if (Input.DynamicItemParametersToActivate != null)
            {
                // The repository decides whether a log entry is wanted. When it returns false, the
                // extra GetByIds read is skipped.
                if (DynamicItemParameterGenerated.Repository.CreateNIELog())
                {
                    // The records are fetched before BulkUpdateActivationState runs. Moving this
                    // line below the update would read them after their state has changed.
                    CustomList<DynamicItemParameter> objectsForNIE = DynamicItemParameterGenerated.Repository.GetByIds(Input.DynamicItemParametersToActivate);
                    // If GetByIds yields null, logging is skipped but the update below still runs.
                    if (objectsForNIE != null)
                        this.AddEntityToProcessedList(objectsForNIE, NIEActionEnum.Update, DynamicItemParameterGenerated.Repository.IndexNIEData());
                }
                // This runs whether or not logging was enabled and whether or not any records were
                // found for the ids.
                DynamicItemParameterGenerated.Repository.BulkUpdateActivationState(Input.DynamicItemParametersToActivate, BaseStateEnum.Active);
            }
        }

        #endregion

    }

    public class DynamicItemParameterActivateBusinessTransaction : DynamicItemParameterActivateBusinessTransactionGenerated 
    {
        public DynamicItemParameterActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The child activation runs under the parent's ApplicationInfo, SessionInfo and
        /// ProcessInfo, with the default name and billing flag.
        /// </summary>
        public DynamicItemParameterActivateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DynamicItemParameterActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
