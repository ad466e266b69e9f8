using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Base class for CUD Management - Global Search Parameters, not to be used directly.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules",
        "SA1300:ElementMustBeginWithUpperCaseLetter",
        Justification =
            "Reviewed. Suppression is OK here, because we need to be explicit because of the BT conventions. And the clients are code that must be readable for a non-programmer.")]
    public abstract class CUDManagementGlobalSearchParametersBusinessTransactionGenerated :
        BusinessTransaction
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - CUD Management - Global Search Parameters.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public CUDManagementGlobalSearchParametersBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Globalsearch.CUDManagementGlobalSearchParameters", applicationInfo,
                sessionInfo, processInfo, false)
        {
            // The fixed transaction name is also used as the prefix of the credit event name, so
            // renaming it changes how credits are recorded.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - CUD Management - Global Search Parameters.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public CUDManagementGlobalSearchParametersBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Runs before any subclass constructor body, so the later SetEventInfo calls from
            // derived constructors can overwrite what it sets.
            SetEventInfo();
        }

        #endregion

        //--<< [Start] Custom Code - Constructor >>--//

        #region Scaffolded Code

        /// <summary>
        ///     Input for CUD Management - Global Search Parameters.
        /// </summary>
        public CUDManagementGlobalSearchParametersBusinessTransactionInput Input { get; set; }

        /// <summary>
        ///     Outputs of CUD Management - Global Search Parameters.
        /// </summary>
        public CUDManagementGlobalSearchParametersBusinessTransactionOuput Output { get; set; }

        /// <summary>
        ///     Execution of CUD Management - Global Search Parameters. Performs GlobalSearchParameters repository calls
        ///     and fills Output.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //--<< [Start] Custom Code - On BT Execute Initial >>--//

            //--<< [End] Custom Code - On BT Execute Initial >>--//

            EntityList<ManagementGlobalSearchParameters> local = new EntityList<ManagementGlobalSearchParameters>();
            // A null or empty create list is skipped, so callers may send only deletions or only
            // updates.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                //--<< [Start] Custom Code - Prepare data for EntitiesToCreate >>--//

                //--<< [End] Custom Code - Prepare data for EntitiesToCreate >>--//

                local.AddRange(Input.EntitiesToCreate);
            }

            // Updated entities go into the same list as created ones, so the repository Save must
            // tell them apart by the entity itself and not by which input list they came from.
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                //--<< [Start] Custom Code - Prepare data for EntitiesToUpdate >>--//

                //--<< [End] Custom Code - Prepare data for EntitiesToUpdate >>--//

                local.AddRange(Input.EntitiesToUpdate);
            }

            // Deletions are passed as ids through RemovedIds. An id that also appears in the
            // create or update lists gets both treatments in one Save call.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                //--<< [Start] Custom Code - Prepare data for EntitiesToDelete >>--//

                //--<< [End] Custom Code - Prepare data for EntitiesToDelete >>--//

                local.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            //--<< [Start] Custom Code - On BT Execute Before Database Call >>--//

            //--<< [End] Custom Code - On BT Execute Before Database Call >>--//

            ManagementGlobalSearchParametersGenerated.Repository.Save(local);

            //--<< [Start] Custom Code - On BT Execute Before Output Call >>--//

            //--<< [End] Custom Code - On BT Execute Before Output Call >>--//

            Output = new CUDManagementGlobalSearchParametersBusinessTransactionOuput();
            // The output echoes the input objects after Save. Any ids or values that Save assigns
            // show up here only if Save changes those same instances.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                // A new list is created only when there were items, so CreatedEntities stays null,
                // not empty, when nothing was created.
                Output.CreatedEntities = new CustomList<ManagementGlobalSearchParameters>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            // UpdatedEntities likewise stays null when no updates were sent. Deletions are never
            // echoed back in the output.
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<ManagementGlobalSearchParameters>();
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
            // The event name is the transaction name plus "Event". When CreditInfoDetail is blank,
            // this run's UniqueId is used as the detail, so every charge still carries an
            // identifier.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), string.Format("{0}{1}", this.Name, "Event"), this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion

        //--<< [Start] Custom Code - Class Definition >>--//

        //--<< [End] Custom Code - Class Definition >>--//
    }
}
