using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Base class for Performs an elasticsearch query and returns the results, not to be used directly.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules",
        "SA1300:ElementMustBeginWithUpperCaseLetter",
        Justification =
            "Reviewed. Suppression is OK here, because we need to be explicit because of the BT conventions. And the clients are code that must be readable for a non-programmer.")]
    public abstract class GlobalSearchPerformSearchBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - Performs an elasticsearch query and returns the results.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public GlobalSearchPerformSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("CommonLibrary.Globalsearch.GlobalSearchPerformSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name is also the prefix of the credit event name.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - Performs an elasticsearch query and returns the results.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public GlobalSearchPerformSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Runs before the constructor bodies of derived classes.
            SetEventInfo();
        }

        #endregion

        //--<< [Start] Custom Code - Constructor >>--//

        #region Scaffolded Code

        /// <summary>
        ///     Input for Performs an elasticsearch query and returns the results.
        /// </summary>
        public GlobalSearchPerformSearchBusinessTransactionInput Input { get; set; }

        /// <summary>
        ///     Outputs of Performs an elasticsearch query and returns the results.
        /// </summary>
        public GlobalSearchPerformSearchBusinessTransactionOuput Output { get; set; }

        /// <summary>
        ///     Method responsible for managing the consumption of this BT, this class is overridden to personalize the credit
        ///     queue management
        ///     when the BT isn't actually being executed.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit event is named after the transaction plus "Event". A blank detail falls
            // back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), string.Format("{0}{1}", this.Name, "Event"), this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion

        //--<< [Start] Custom Code - Class Definition >>--//

        //--<< [End] Custom Code - Class Definition >>--//
    }
}
