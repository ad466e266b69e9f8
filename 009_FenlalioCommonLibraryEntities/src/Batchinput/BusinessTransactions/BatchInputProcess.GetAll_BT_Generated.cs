using System.Xml;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    /// <summary>
	/// This bases BusinessTransaction, 'BatchInputProcessGetAllBusinessTransaction', will
	/// provide the basic CREATE, UPDATE and DELETE operations as defined in this BaseEntity.  For
	/// Additional Operations that can be performed on 'BatchInputProcess' entities, create another BusinessTransaction
	/// that extends the 'LBatchInputProcessBusinessTransaction' instead of extending the base.  This will make maintainance much
	/// easier when fields are added.
    /// This is a generated class and should not be customized directly, extend the default class of BatchInputProcessGetAllBusinessTransaction.cs to add buisness logic, etc.
    /// </summary>
    public abstract class BatchInputProcessGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name to "CommonLibrary.Batchinput.BatchInputProcessGetAll" and
        /// marks it not billable; CreditQueueManagement derives the event name by appending "Event"
        /// to this name.
        /// </summary>
        public BatchInputProcessGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.BatchInputProcessGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
		}

        /// <summary>
        /// Lets a subclass supply its own transaction name and billing flag in place of the fixed
        /// GetAll values.
        /// </summary>
        public BatchInputProcessGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
		}

        /// <summary>
        /// Auto-Generated accessor for the Input.
        /// </summary>
        public BatchInputProcessGetAllBusinessTransactionInput Input { get; set; }
        
        /// <summary>
        /// Auto-Generated accessor for the Output.
        /// </summary>
        public BatchInputProcessGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// This method is called when the contract is executed by the Presenter layer.  This layer of code is
        /// to remain relatively thin as the only operation should be to call the business logic in the StrictGenerator class.
        /// </summary>
        protected override void ExecuteInternal()
        {
			// Output is replaced on every run, so a caller that kept a reference to an earlier
			// Output does not see the new result.
			Output =  new BatchInputProcessGetAllBusinessTransactionOuput(); 
            // Input must be set before execution, because a null Input throws here. A null
            // GetAuditFields is passed through unchanged to GetAll.
            Output.QueryResult = BatchInputProcess.Repository.GetAll(this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The credit detail falls back to UniqueId when CreditInfoDetail is null, empty or
            // only whitespace, so the detail passed on is never blank.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name,
                (string.IsNullOrWhiteSpace(this.CreditInfoDetail)) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    } // End Class
} // End Namespace
