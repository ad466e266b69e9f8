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
    /// Class that implements the logic for business transaction LastStarredObjects.
    /// </summary>
    public class LastStarredObjectsBusinessTransaction : LastStarredObjectsBusinessTransactionGenerated
    {

        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        public LastStarredObjectsBusinessTransaction(           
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
        public LastStarredObjectsBusinessTransaction(BusinessTransaction parent) 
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
        public LastStarredObjectsBusinessTransaction(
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
            // The derived name also drives the credit event.
            SetEventInfo();
        }

        /// <summary>
        /// Commands the business transaction logic.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Company and user are overwritten with the current context before the query, so any
            // values the caller sent are ignored and results are limited to the logged-in company
            // and responsible user. This must happen before base.ExecuteInternal, which runs the
            // query.
            Input.QueryParameters.CompanyCode = CurrentContext.LoginCompanyCode;
            Input.QueryParameters.UserCode = CurrentContext.ResponsibleUser;

            // The base creates the output and runs the repository query with the parameters just
            // set.
            base.ExecuteInternal();
        }
    }
}
