using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Class for ImpExpExecuteExport
    /// </summary>
    public abstract class ImpExpExecuteExportBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImpExpExecuteExportBusinessTransactionGenerated" /> class.
        /// </summary>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        public ImpExpExecuteExportBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Importexport.ImpExpExecuteExport", applicationInfo, sessionInfo, processInfo, false)
        {
            // Every constructor of the class calls SetEventInfo, so the call repeats once per
            // level in the hierarchy.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpExpExecuteExportBusinessTransaction" /> class.
        /// </summary>
        /// <param name="btName">Override default Business Transaction Name.</param>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        /// <param name="isBillable">The is Billable flag.</param>
        public ImpExpExecuteExportBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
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
        public ImpExpExecuteExportBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or sets the output.
        /// </summary>
        /// <value>
        /// The output.
        /// </value>
        public ImpExpExecuteExportBusinessTransactionOuput Output { get; set; }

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
