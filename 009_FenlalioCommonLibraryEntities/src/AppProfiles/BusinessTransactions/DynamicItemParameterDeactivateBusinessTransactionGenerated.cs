/*
 * Sets a batch of DynamicItemParameter records to BaseStateEnum.Inactive by id. ExecuteInternal
 * reads Input.DynamicItemParametersToDeactivate. If CreateNIELog returns true, it loads the
 * matching records and hands them to AddEntityToProcessedList, tagged NIEActionEnum.SoftDelete. It
 * then calls BulkUpdateActivationState on the same ids. The flow mirrors the activate transaction,
 * but the target state and the log tag are different.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class DynamicItemParameterDeactivateBusinessTransactionGenerated : BusinessTransaction
    {
        #region Ctor

        /// <summary>
        /// The default name is CommonLibrary.AppProfiles.DynamicItemParameterDeactivate, and the
        /// transaction is billable.
        /// </summary>
        public DynamicItemParameterDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.DynamicItemParameterDeactivate", applicationInfo, sessionInfo, processInfo, isBillable: true)
        {
            SetEventInfo();
        }

        public DynamicItemParameterDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Properties
        public DynamicItemParameterDeactivateBusinessTransactionInput Input { get; set; }
        public DynamicItemParameterDeactivateBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute
        protected override void ExecuteInternal()
        {
            Output = new DynamicItemParameterDeactivateBusinessTransactionOuput();
            // With a null id list, Output is still created but no log entry is made and no update
            // is run.
            if (Input.DynamicItemParametersToDeactivate != null)
            {
                if (DynamicItemParameterGenerated.Repository.CreateNIELog())
                {
                    // The records are read before their state changes, so this read must stay
                    // ahead of the bulk update.
                    CustomList<DynamicItemParameter> objectsForNIE = DynamicItemParameterGenerated.Repository.GetByIds(Input.DynamicItemParametersToDeactivate);
                    if (objectsForNIE != null)
                        this.AddEntityToProcessedList(objectsForNIE, NIEActionEnum.SoftDelete, DynamicItemParameterGenerated.Repository.IndexNIEData());
                }
                // This runs even when logging is off or GetByIds returned null.
                DynamicItemParameterGenerated.Repository.BulkUpdateActivationState(Input.DynamicItemParametersToDeactivate, BaseStateEnum.Inactive);
            }
        }

        #endregion

    }

    public class DynamicItemParameterDeactivateBusinessTransaction : DynamicItemParameterDeactivateBusinessTransactionGenerated 
    {
        public DynamicItemParameterDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A null parent throws NullReferenceException when its properties are read.
        /// </summary>
        public DynamicItemParameterDeactivateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DynamicItemParameterDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
