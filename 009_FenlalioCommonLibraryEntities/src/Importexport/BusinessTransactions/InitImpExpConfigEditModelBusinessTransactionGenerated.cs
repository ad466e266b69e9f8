using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using System;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Class for InitImpExpConfigEditModel
    /// </summary>
    public abstract class InitImpExpConfigEditModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigEditModelBusinessTransactionGenerated" /> class.
        /// </summary>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        public InitImpExpConfigEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Importexport.InitImpExpConfigEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
            // The default name identifies this edit-model transaction.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigEditModelBusinessTransaction" /> class.
        /// </summary>
        /// <param name="btName">Override default Business Transaction Name.</param>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        /// <param name="isBillable">The is Billable flag.</param>
        public InitImpExpConfigEditModelBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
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
        public InitImpExpConfigEditModelBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or sets the output.
        /// </summary>
        /// <value>
        /// The output.
        /// </value>
        public InitImpExpConfigEditModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Contains the main logic for the current Business Transaction. It is invoked by the Execute method.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created here, so derived classes must call this before using it.
            Output = new InitImpExpConfigEditModelBusinessTransactionOuput();
            // The mapping grid starts at page 0 on every load.
            Output.MappingGridCurrentPageNumber = 0;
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
