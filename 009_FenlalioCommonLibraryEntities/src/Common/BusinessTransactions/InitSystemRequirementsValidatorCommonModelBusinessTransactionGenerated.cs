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
    /// Class that implements the logic for business transaction InitSystemRequirementsValidatorCommonModel.
    /// </summary>
    public abstract class InitSystemRequirementsValidatorCommonModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        public InitSystemRequirementsValidatorCommonModelBusinessTransactionGenerated(           
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo) 
                : base("CommonLibrary.Common.InitSystemRequirementsValidatorCommonModel", 
                    applicationInfo, 
                    sessionInfo, 
                    processInfo,
                    false) 
        {
            // The fixed name passed to the base becomes Name, which the credit event uses both as
            // the action name and, with the suffix "Event", as the event name. This transaction is
            // registered as not billable.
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
        public InitSystemRequirementsValidatorCommonModelBusinessTransactionGenerated(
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
            // A custom btName changes the credit event names, so renaming it splits usage records
            // from those under the default name.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input object.
        /// </summary>
        public InitSystemRequirementsValidatorCommonModelBusinessTransactionInput Input 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Business transaction output object.
        /// </summary>
        public InitSystemRequirementsValidatorCommonModelBusinessTransactionOuput Output
        {
            get;
            set;
        }

        /// <summary>
        /// Credit queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit detail falls back to the transaction's UniqueId whenever CreditInfoDetail
            // is null, empty or whitespace, so every credit record has a non-empty detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
