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
    /// Class that implements the logic for business transaction InitXadesProceedWithOtherValidationModel.
    /// </summary>
    public abstract class InitXadesProceedWithOtherValidationModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        public InitXadesProceedWithOtherValidationModelBusinessTransactionGenerated(           
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo) 
                : base("CommonLibrary.Common.InitXadesProceedWithOtherValidationModel", 
                    applicationInfo, 
                    sessionInfo, 
                    processInfo,
                    false) 
        {
            // Fixed name and non-billable flag; Name drives the names of the credit event.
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
        public InitXadesProceedWithOtherValidationModelBusinessTransactionGenerated(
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
            // A custom name here also renames the recorded credit event.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input object.
        /// </summary>
        public InitXadesProceedWithOtherValidationModelBusinessTransactionInput Input 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Business transaction output object.
        /// </summary>
        public InitXadesProceedWithOtherValidationModelBusinessTransactionOuput Output
        {
            get;
            set;
        }

        /// <summary>
        /// Commands the business transaction logic.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Only an empty output is produced; CallerModelKey and FromDocumentEdit stay null and
            // Input is not read.
            Output = new InitXadesProceedWithOtherValidationModelBusinessTransactionOuput();
        }

        /// <summary>
        /// Credit queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // When CreditInfoDetail is blank, UniqueId takes its place, so each credit record can
            // be traced to one execution.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
