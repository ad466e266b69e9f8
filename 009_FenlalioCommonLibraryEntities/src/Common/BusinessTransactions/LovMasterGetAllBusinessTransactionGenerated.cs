using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// This class is part of the generated entity framework and should not be modified manually.
    /// Class that implements the logic for business transaction LovMasterGetAll.
    /// </summary>
    public abstract class LovMasterGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        public LovMasterGetAllBusinessTransactionGenerated(           
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo) 
                : base("CommonLibrary.Common.LovMasterGetAll", 
                    applicationInfo, 
                    sessionInfo, 
                    processInfo,
                    false) 
        {
            // Fixed name, not billable; the credit event is named from it.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with specific name for extended business transactions.
        /// </summary>
        /// <param name="btName">Name of business transaction.</param>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        /// <param name="isBillable">Is the business transaction billable.</param>
        public LovMasterGetAllBusinessTransactionGenerated(
            string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, 
            ProcessInfo processInfo, 
            bool isBillable) 
                : base(btName,
                    applicationInfo, 
                    sessionInfo, 
                    processInfo, 
                    isBillable) 
        {
            // A custom btName renames the credit event.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input object.
        /// </summary>
        public LovMasterGetAllBusinessTransactionInput Input 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Business transaction output object.
        /// </summary>
        public LovMasterGetAllBusinessTransactionOuput Output
        {
            get;
            set;
        }

        /// <summary>
        /// Commands the business transaction logic.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LovMasterGetAllBusinessTransactionOuput();
            // Input must be non-null. GetAuditFields may be null and is passed to the repository
            // unchanged.
            Output.QueryResult = LovMasterGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Credit queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // A blank CreditInfoDetail falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
