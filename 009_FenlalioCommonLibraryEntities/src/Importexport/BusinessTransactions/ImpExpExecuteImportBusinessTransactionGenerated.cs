using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using System;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Class for ImpExpExecuteImport
    /// </summary>
    public abstract class ImpExpExecuteImportBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImpExpExecuteImportBusinessTransactionGenerated" /> class.
        /// </summary>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        public ImpExpExecuteImportBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Importexport.ImpExpExecuteImport", applicationInfo, sessionInfo, processInfo, false)
        {
            // The default name identifies this import transaction; the credit event name is this
            // name with "Event" appended.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpExpExecuteImportBusinessTransaction" /> class.
        /// </summary>
        /// <param name="btName">Override default Business Transaction Name.</param>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        /// <param name="isBillable">The is Billable flag.</param>
        public ImpExpExecuteImportBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // A caller-supplied name replaces the default name, and the credit event name below is
            // derived from it.
            SetEventInfo();
        }

        /// <summary>
        /// Gets or sets the input.
        /// </summary>
        /// <value>
        /// The input.
        /// </value>
        public ImpExpExecuteImportBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or sets the output.
        /// </summary>
        /// <value>
        /// The output.
        /// </value>
        public ImpExpExecuteImportBusinessTransactionOuput Output { get; set; }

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
