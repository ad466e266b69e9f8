using System;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Class that implements the logic for business transaction LovMasterGetAll.
    /// </summary>
    public class LovMasterGetAllBusinessTransaction : LovMasterGetAllBusinessTransactionGenerated
    {

        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        public LovMasterGetAllBusinessTransaction(           
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo) 
                : base( 
                    applicationInfo, 
                    sessionInfo, 
                    processInfo)
        {
            // SetEventInfo repeats the base call.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent BusinessTransaction object.
        /// </summary>
        /// <param name="parent">Instance of the parent business transaction.</param>
        public LovMasterGetAllBusinessTransaction(BusinessTransaction parent) 
            : base(
                parent.ApplicationInfo, 
                parent.SessionInfo, 
                parent.ProcessInfo)
        {
            // Only the parent's context objects are reused.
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
        public LovMasterGetAllBusinessTransaction(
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
            // Lets a derived transaction record usage under its own name.
            SetEventInfo();
        }
    }
}
