using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using System;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Class for InitImpExpConfigManagementBulkActionModel
    /// </summary>
    public abstract class InitImpExpConfigManagementBulkActionModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigManagementBulkActionModelBusinessTransactionGenerated" /> class.
        /// </summary>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        public InitImpExpConfigManagementBulkActionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Importexport.InitImpExpConfigManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        {
            // The default name identifies this bulk-action listing transaction.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigManagementBulkActionModelBusinessTransaction" /> class.
        /// </summary>
        /// <param name="btName">Override default Business Transaction Name.</param>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        /// <param name="isBillable">The is Billable flag.</param>
        public InitImpExpConfigManagementBulkActionModelBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // A caller-supplied name replaces the default, and the credit event name is derived
            // from it.
            SetEventInfo();
        }

        /// <summary>
        /// Gets or sets the input.
        /// </summary>
        /// <value>
        /// The input.
        /// </value>
        public InitImpExpConfigManagementBulkActionModelBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or sets the output.
        /// </summary>
        /// <value>
        /// The output.
        /// </value>
        public InitImpExpConfigManagementBulkActionModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Contains the main logic for the current Business Transaction. It is invoked by the Execute method.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // This is the only logic for the listing; the derived class adds none.
            Output = new InitImpExpConfigManagementBulkActionModelBusinessTransactionOuput();

            // Without criteria, the first page is loaded; the caller's Input object is changed in
            // place.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new ImpExpConfigSearchQueryParameters();
                // Indexes start at 1; with a page size of 20, the first page covers 1 to 20.
                Input.InitialSearchParameters.StartIdx = 1;
                // The DefaultGridPageSize setting must exist and be an integer, or this throws.
                Input.InitialSearchParameters.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // The order is always forced to newest version date first, even over criteria the
            // caller sent.
            Input.InitialSearchParameters.OrderParam = ImpExpConfigSearchOrderParamEnum.VersionDateDESC;
            Output.MatchingResult = ImpExpConfigGenerated.Repository.ImpExpConfigSearch(Input.InitialSearchParameters);
        }

        /// <summary>
        /// Credit queue management, manage business transaction credit item data
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // if we do entity action apply credit, then we need to enter the affected entity id to create new credit item in db
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
