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
    /// Class that implements the logic for business transaction InitXadesUnableToValidateCertificateModel.
    /// </summary>
    public abstract class InitXadesUnableToValidateCertificateModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        public InitXadesUnableToValidateCertificateModelBusinessTransactionGenerated(           
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo) 
                : base("CommonLibrary.Common.InitXadesUnableToValidateCertificateModel", 
                    applicationInfo, 
                    sessionInfo, 
                    processInfo,
                    false) 
        {
            // Fixed name and non-billable flag; the name is also used for the credit event.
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
        public InitXadesUnableToValidateCertificateModelBusinessTransactionGenerated(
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
            // Changing btName changes the credit event and action names.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input object.
        /// </summary>
        public InitXadesUnableToValidateCertificateModelBusinessTransactionInput Input 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Business transaction output object.
        /// </summary>
        public InitXadesUnableToValidateCertificateModelBusinessTransactionOuput Output
        {
            get;
            set;
        }

        /// <summary>
        /// Commands the business transaction logic.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Produces only an empty output; Input is not read.
            Output = new InitXadesUnableToValidateCertificateModelBusinessTransactionOuput();
        }

        /// <summary>
        /// Credit queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // A blank CreditInfoDetail falls back to UniqueId as the credit detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
