/*  Do not change file name nor location!
 *  This code is generated!
 *  In order to change it's content or extend this partial class, operation must be executed from Template BusinessTransactionPackageCodeGenerationForRetrieveDisplayModel. To regenerate it, run again Template BusinessTransactionPackageCodeGenerationForRetrieveDisplayModel
 * */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions {
    /// <summary>
    /// Class BusinessTransactionGenerated
    /// </summary>
    public abstract class InitBatchInputProcessDisplayModelBusinessTransactionGenerated : BusinessTransaction 
    {
        /// <summary>
        /// Uses the fixed operation name
        /// "CommonLibrary.Batchinput.InitBatchInputProcessDisplayModel" and passes false for
        /// billing.
        /// </summary>
        public InitBatchInputProcessDisplayModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.InitBatchInputProcessDisplayModel", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Lets a subclass run under another operation name and choose whether it is billable.
        /// </summary>
        public InitBatchInputProcessDisplayModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be set, and BatchInputProcessId must have a value; the cast to long throws
        /// InvalidOperationException when it is null.
        /// </summary>
        public InitBatchInputProcessDisplayModelBusinessTransactionInput Input { get; set; }

        public InitBatchInputProcessDisplayModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// ExecuteInternal
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is assigned before the lookups, so it exists even if a later line throws.
            this.Output = new InitBatchInputProcessDisplayModelBusinessTransactionOuput();

            this.Output.BatchInputProcess = BatchInputProcessGenerated.Repository.GetById((long)Input.BatchInputProcessId);
            // The file is looked up through the loaded run's BatchInputFileId, so this line must
            // come after the run is loaded, and the run must not be null.
            this.Output.BatchInputFile = DocumentGenerated.Repository.GetById(this.Output.BatchInputProcess.BatchInputFileId);
        }

        /// <summary>
        /// Credits the queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // CreditInfoDetail is used when it has text; when it is blank, this run's UniqueId is
            // recorded instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
