using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using System;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Class for InitImpExpConfigDisplayModel
    /// </summary>
    public abstract class InitImpExpConfigDisplayModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigDisplayModelBusinessTransactionGenerated" /> class.
        /// </summary>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        public InitImpExpConfigDisplayModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Importexport.InitImpExpConfigDisplayModel", applicationInfo, sessionInfo, processInfo, false)
        {
            // The default name identifies this display-model transaction.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigDisplayModelBusinessTransaction" /> class.
        /// </summary>
        /// <param name="btName">Override default Business Transaction Name.</param>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        /// <param name="isBillable">The is Billable flag.</param>
        public InitImpExpConfigDisplayModelBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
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
        public InitImpExpConfigDisplayModelBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or sets the output.
        /// </summary>
        /// <value>
        /// The output.
        /// </value>
        public InitImpExpConfigDisplayModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Contains the main logic for the current Business Transaction. It is invoked by the Execute method.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Only creates an empty Output; derived classes must call this first so that Output is
            // non-null before they fill it.
            Output = new InitImpExpConfigDisplayModelBusinessTransactionOuput();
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
