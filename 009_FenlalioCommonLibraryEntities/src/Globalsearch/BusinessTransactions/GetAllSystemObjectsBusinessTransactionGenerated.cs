using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Base class for System Object displaying all entities, not to be used directly.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules",
        "SA1300:ElementMustBeginWithUpperCaseLetter",
        Justification =
            "Reviewed. Suppression is OK here, because we need to be explicit because of the BT conventions. And the clients are code that must be readable for a non-programmer.")]
    public abstract class GetAllSystemObjectsBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - System Object displaying all entities.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public GetAllSystemObjectsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("CommonLibrary.Globalsearch.GetAllSystemObjects", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name doubles as the prefix of the credit event name.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - System Object displaying all entities.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public GetAllSystemObjectsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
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
        ///     Input for System Object displaying all entities.
        /// </summary>
        public GetAllSystemObjectsBusinessTransactionInput Input { get; set; }

        /// <summary>
        ///     Outputs of System Object displaying all entities.
        /// </summary>
        public GetAllSystemObjectsBusinessTransactionOuput Output { get; set; }

        /// <summary>
        ///     Execution of System Object displaying all entities. Performs SystemObject repository calls
        ///     and fills Output.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //--<< [Start] Custom Code - On BT Execute Initial >>--//

            //--<< [End] Custom Code - On BT Execute Initial >>--//

            //--<< [Start] Custom Code - On BT Execute Before Database Call >>--//

            //--<< [End] Custom Code - On BT Execute Before Database Call >>--//

            Output = new GetAllSystemObjectsBusinessTransactionOuput();
            // Input must be set beforehand. GetAuditFields may be null, and its meaning is left to
            // the repository.
            Output.QueryResult = SystemObjectGenerated.Repository.GetAllSystemObjects(Input.GetAuditFields);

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
            // The event is named after the transaction plus "Event". A blank CreditInfoDetail
            // falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), string.Format("{0}{1}", this.Name, "Event"), this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion

        //--<< [Start] Custom Code - Class Definition >>--//

        //--<< [End] Custom Code - Class Definition >>--//
    }
}
