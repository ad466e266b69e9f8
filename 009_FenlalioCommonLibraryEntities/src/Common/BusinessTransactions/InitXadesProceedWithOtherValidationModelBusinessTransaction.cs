using System;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Class that implements the logic for business transaction InitXadesProceedWithOtherValidationModel.
    /// </summary>
    public class InitXadesProceedWithOtherValidationModelBusinessTransaction : InitXadesProceedWithOtherValidationModelBusinessTransactionGenerated
    {

        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        public InitXadesProceedWithOtherValidationModelBusinessTransaction(           
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo) 
                : base( 
                    applicationInfo, 
                    sessionInfo, 
                    processInfo)
        {
            // The base constructor has already called SetEventInfo, so it runs a second time here.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent BusinessTransaction object.
        /// </summary>
        /// <param name="parent">Instance of the parent business transaction.</param>
        public InitXadesProceedWithOtherValidationModelBusinessTransaction(BusinessTransaction parent) 
            : base(
                parent.ApplicationInfo, 
                parent.SessionInfo, 
                parent.ProcessInfo)
        {
            // Name and billable flag are not taken from the parent; only its context objects are.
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
        public InitXadesProceedWithOtherValidationModelBusinessTransaction(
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
            // For derived transactions that record credits under their own name.
            SetEventInfo();
        }
    }
}
