using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Base class for CUD Management - System Object, not to be used directly.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules",
        "SA1300:ElementMustBeginWithUpperCaseLetter",
        Justification =
            "Reviewed. Suppression is OK here, because we need to be explicit because of the BT conventions. And the clients are code that must be readable for a non-programmer.")]
    public abstract class CUDSystemObjectBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - CUD Management - System Object.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public CUDSystemObjectBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("CommonLibrary.Globalsearch.CUDSystemObject", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name here is also the prefix of the credit event name, so changing it
            // changes credit accounting.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - CUD Management - System Object.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public CUDSystemObjectBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Runs before derived constructor bodies, whose own SetEventInfo calls come
            // afterwards.
            SetEventInfo();
        }

        #endregion

        //--<< [Start] Custom Code - Constructor >>--//

        #region Scaffolded Code

        /// <summary>
        ///     Input for CUD Management - System Object.
        /// </summary>
        public CUDSystemObjectBusinessTransactionInput Input { get; set; }

        /// <summary>
        ///     Outputs of CUD Management - System Object.
        /// </summary>
        public CUDSystemObjectBusinessTransactionOuput Output { get; set; }

        /// <summary>
        ///     Execution of CUD Management - System Object. Performs SystemObject repository calls
        ///     and fills Output.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //--<< [Start] Custom Code - On BT Execute Initial >>--//

            //--<< [End] Custom Code - On BT Execute Initial >>--//

            EntityList<SystemObject> local = new EntityList<SystemObject>();
            // A null or empty create list is skipped, so a request with only updates or deletions
            // is valid.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                //--<< [Start] Custom Code - Prepare data for EntitiesToCreate >>--//

                //--<< [End] Custom Code - Prepare data for EntitiesToCreate >>--//

                local.AddRange(Input.EntitiesToCreate);
            }

            // Creates and updates are sent to Save in one list. The repository decides insert or
            // update from each entity.
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                //--<< [Start] Custom Code - Prepare data for EntitiesToUpdate >>--//

                //--<< [End] Custom Code - Prepare data for EntitiesToUpdate >>--//

                local.AddRange(Input.EntitiesToUpdate);
            }

            // Ids to delete travel separately in RemovedIds. If an id is also sent for update, it
            // is both saved and removed in the same call.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                //--<< [Start] Custom Code - Prepare data for EntitiesToDelete >>--//

                //--<< [End] Custom Code - Prepare data for EntitiesToDelete >>--//

                local.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            //--<< [Start] Custom Code - On BT Execute Before Database Call >>--//

            //--<< [End] Custom Code - On BT Execute Before Database Call >>--//

            SystemObjectGenerated.Repository.Save(local);

            //--<< [Start] Custom Code - On BT Execute Before Output Call >>--//

            //--<< [End] Custom Code - On BT Execute Before Output Call >>--//

            Output = new CUDSystemObjectBusinessTransactionOuput();
            // The output returns the caller's own instances after Save, not entities reloaded from
            // storage.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // The list is created only when there were items, so CreatedEntities stays null
                // when nothing was created.
                Output.CreatedEntities = new CustomList<SystemObject>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            // UpdatedEntities stays null when no updates were sent. Deleted ids are not reported
            // back.
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<SystemObject>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }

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
            // The credit event is named after the transaction plus "Event". A blank
            // CreditInfoDetail falls back to this run's UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), string.Format("{0}{1}", this.Name, "Event"), this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion

        //--<< [Start] Custom Code - Class Definition >>--//

        //--<< [End] Custom Code - Class Definition >>--//
    }
}
