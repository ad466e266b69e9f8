using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Class that implements the logic for business transaction InitRefreshContextModel.
    /// </summary>
    public class InitRefreshContextModelBusinessTransaction : InitRefreshContextModelBusinessTransactionGenerated
    {

        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="applicationInfo">Object containing information about the application.</param>
        /// <param name="sessionInfo">Object containing information about the session.</param>
        /// <param name="processInfo">Object containing information about the process.</param>
        public InitRefreshContextModelBusinessTransaction(           
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo) 
                : base( 
                    applicationInfo, 
                    sessionInfo, 
                    processInfo)
        {
            // SetEventInfo runs again here after the base constructor has already called it, so
            // event metadata is set from this class's constructor as well; whatever it sets must
            // tolerate being applied twice.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor with parent BusinessTransaction object.
        /// </summary>
        /// <param name="parent">Instance of the parent business transaction.</param>
        public InitRefreshContextModelBusinessTransaction(BusinessTransaction parent) 
            : base(
                parent.ApplicationInfo, 
                parent.SessionInfo, 
                parent.ProcessInfo)
        {
            // Only the parent's application, session and process info are carried over; the name
            // and billable flag come from the base defaults rather than from the parent
            // transaction.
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
        public InitRefreshContextModelBusinessTransaction(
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
            // Extended transactions pass their own name and billable flag, and that name is what
            // the credit event and its detail are built from.
            SetEventInfo();
        }
    }
}
