/*
 * Marks a set of CounterTypeMapping records as active and reports a credit event. ExecuteInternal
 * first sets an empty Output. If the id list is present, it may read the records and queue them
 * for indexing, then changes their state in one bulk update. Input must be set before execution.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class CounterTypeMappingActivateBusinessTransactionGenerated : BusinessTransaction
    {
        



        /// <summary>
        /// Default name is CommonLibrary.Common.CounterTypeMappingActivate. Unlike the read
        /// transactions, this one is billable.
        /// </summary>
        public CounterTypeMappingActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.CounterTypeMappingActivate", applicationInfo, sessionInfo, processInfo, true)
        {

            SetEventInfo();
        }

        public CounterTypeMappingActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {

            SetEventInfo();
        }

        public CounterTypeMappingActivateBusinessTransactionInput Input { get; set; }
        public CounterTypeMappingActivateBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new CounterTypeMappingActivateBusinessTransactionOuput();

            // When the id list is null, nothing is read or updated, and the run leaves only the
            // empty Output.
            if (Input.CounterTypeMappingsToActivate != null)
            {
                // The records are fetched and queued with PostUpdate only when CreateNIELog
                // returns true. This read happens before the bulk update, so the queued objects
                // were loaded before the state change.
                if (CounterTypeMappingGenerated.Repository.CreateNIELog())
                {
                    CustomList<CounterTypeMapping> entityDataToIndex = CounterTypeMappingGenerated.Repository.GetByIds(Input.CounterTypeMappingsToActivate);
                    if (entityDataToIndex != null)
                    {
                        this.AddEntityToProcessedList(entityDataToIndex, NIEActionEnum.PostUpdate, CounterTypeMappingGenerated.Repository.IndexNIEData());
                    }
                }

                // Every listed id is set to BaseStateEnum.Active in one bulk call, whether or not
                // the indexing step ran.
                CounterTypeMappingGenerated.Repository.BulkUpdateActivationState(Input.CounterTypeMappingsToActivate, BaseStateEnum.Active);
                
            }
        }

        #region REGION BEGIN - CREDIT
        /// <summary>
        /// The credit event name is Name plus Event. The detail is CreditInfoDetail, or the
        /// UniqueId string when CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                String.Concat(this.Name, "Event"),
                this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

        #endregion

    }
}
