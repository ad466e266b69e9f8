using System.Xml;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    /// <summary>
	/// This bases BusinessTransaction, 'BatchInputProcessGetByIdBusinessTransaction', will
	/// provide the basic CREATE, UPDATE and DELETE operations as defined in this BaseEntity.  For
	/// Additional Operations that can be performed on 'BatchInputProcess' entities, create another BusinessTransaction
	/// that extends the 'LBatchInputProcessBusinessTransaction' instead of extending the base.  This will make maintainance much
	/// easier when fields are added.
    /// This is a generated class and should not be customized directly, extend the default class of BatchInputProcessGetByIdBusinessTransaction.cs to add buisness logic, etc.
    /// </summary>
    public abstract class BatchInputProcessGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name to "CommonLibrary.Batchinput.BatchInputProcessGetById" and
        /// marks it not billable; the credit event name is this name followed by "Event".
        /// </summary>
        public BatchInputProcessGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Batchinput.BatchInputProcessGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
		}

        public BatchInputProcessGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
		}

        /// <summary>
        /// Auto-Generated accessor for the Input.
        /// </summary>
        public BatchInputProcessGetByIdBusinessTransactionInput Input { get; set; }
        
        /// <summary>
        /// Auto-Generated accessor for the Output.
        /// </summary>
        public BatchInputProcessGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// This method is called when the contract is executed by the Presenter layer.  This layer of code is
        /// to remain relatively thin as the only operation should be to call the business logic in the StrictGenerator class.
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output =  new BatchInputProcessGetByIdBusinessTransactionOuput(); 
            // Input must be set before execution. Input.Id is a non-nullable long, so an Input
            // left unfilled sends id 0 to the repository.
            Output.QueryResult = BatchInputProcess.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The credit detail falls back to UniqueId when CreditInfoDetail is null, empty or
            // only whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name,
                (string.IsNullOrWhiteSpace(this.CreditInfoDetail)) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    } // End Class
} // End Namespace
