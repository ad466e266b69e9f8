/*
 * Reads every CounterTypeMapping record and reports a credit event. ExecuteInternal creates a new
 * Output and fills QueryResult from the repository's GetAll, passing the nullable audit-field flag
 * through. Input must be set before execution.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class CounterTypeMappingGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        



        /// <summary>
        /// Default name is CommonLibrary.Common.CounterTypeMappingGetAll, and the transaction is
        /// not billable.
        /// </summary>
        public CounterTypeMappingGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.CounterTypeMappingGetAll", applicationInfo, sessionInfo, processInfo, false)
        {

            SetEventInfo();
        }

        public CounterTypeMappingGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {

            SetEventInfo();
        }

        public CounterTypeMappingGetAllBusinessTransactionInput Input { get; set; }
        public CounterTypeMappingGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new CounterTypeMappingGetAllBusinessTransactionOuput();

            // A null GetAuditFields is handed to GetAll as null rather than being turned into
            // false.
            Output.QueryResult = CounterTypeMappingGenerated.Repository.GetAll(Input.GetAuditFields);
            
        }

        #region REGION BEGIN - CREDIT
        /// <summary>
        /// The credit event name is Name plus Event, so a Name of
        /// CommonLibrary.Common.CounterTypeMappingGetAll gives
        /// CommonLibrary.Common.CounterTypeMappingGetAllEvent. The detail falls back to UniqueId
        /// when CreditInfoDetail is blank.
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
