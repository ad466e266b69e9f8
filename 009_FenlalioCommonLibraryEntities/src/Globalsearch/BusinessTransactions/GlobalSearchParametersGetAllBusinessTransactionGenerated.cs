using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Base class for Search and return all of the list, not to be used directly.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules",
        "SA1300:ElementMustBeginWithUpperCaseLetter",
        Justification =
            "Reviewed. Suppression is OK here, because we need to be explicit because of the BT conventions. And the clients are code that must be readable for a non-programmer.")]
    public abstract class GlobalSearchParametersGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - Search and return all of the list.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public GlobalSearchParametersGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("CommonLibrary.Globalsearch.GlobalSearchParametersGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name is also the prefix of the credit event name.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - Search and return all of the list.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public GlobalSearchParametersGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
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
        ///     Input for Search and return all of the list.
        /// </summary>
        public GlobalSearchParametersGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        ///     Outputs of Search and return all of the list.
        /// </summary>
        public GlobalSearchParametersGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        ///     Execution of Search and return all of the list. Performs GlobalSearchParameters repository calls
        ///     and fills Output.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //--<< [Start] Custom Code - On BT Execute Initial >>--//

            //--<< [End] Custom Code - On BT Execute Initial >>--//

            //--<< [Start] Custom Code - On BT Execute Before Database Call >>--//

            //--<< [End] Custom Code - On BT Execute Before Database Call >>--//

            Output = new GlobalSearchParametersGetAllBusinessTransactionOuput();
            // Returns every stored parameter set. Input must be set; a null GetAuditFields is
            // passed through as is.
            Output.QueryResult = GlobalSearchParametersGenerated.Repository.GetAll(Input.GetAuditFields);

            //--<< [Start] Custom Code - On BT Execute Final >>--//

            //--<< [End] Custom Code - On BT Execute Final >>--//
        }

        /// <summary>
        ///     Method responsible for managing the consumption of this BT, this class is overridden to personalize the credit
        ///     queue management
        ///     when the BT isn't actually being executed.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit event name is the transaction name plus "Event". A blank detail falls
            // back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), string.Format("{0}{1}", this.Name, "Event"), this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion

        //--<< [Start] Custom Code - Class Definition >>--//

        //--<< [End] Custom Code - Class Definition >>--//
    }
}
