/*
 * Reads one CounterTypeMapping record by id and reports a credit event. ExecuteInternal creates a
 * new Output and stores the repository's GetById result in QueryResult, passing Id and the
 * nullable audit-field flag through. Input must be set before execution.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class CounterTypeMappingGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        



        /// <summary>
        /// Default name is CommonLibrary.Common.CounterTypeMappingGetById, and the transaction is
        /// not billable.
        /// </summary>
        public CounterTypeMappingGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.CounterTypeMappingGetById", applicationInfo, sessionInfo, processInfo, false)
        {

            SetEventInfo();
        }

        public CounterTypeMappingGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {

            SetEventInfo();
        }

        public CounterTypeMappingGetByIdBusinessTransactionInput Input { get; set; }
        public CounterTypeMappingGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new CounterTypeMappingGetByIdBusinessTransactionOuput();

            // Id is a non-nullable long, so an unset Id reaches GetById as 0. A null
            // GetAuditFields is passed on as null.
            Output.QueryResult = CounterTypeMappingGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
            
        }

        #region REGION BEGIN - CREDIT
        /// <summary>
        /// The credit event name is Name plus Event. The detail is CreditInfoDetail, or the
        /// UniqueId string when CreditInfoDetail is null, empty or whitespace.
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
