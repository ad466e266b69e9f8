/*
 * Base transaction for reading a single message box. ExecuteInternal replaces Output with a fresh
 * object and sets QueryResult from the repository's GetById, using the input's Id and
 * GetAuditFields. Input is dereferenced directly, so it must be assigned before execution.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    using System.Transactions;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class MessageBoxGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Messages.MessageBoxGetById" and the not-billable
        /// setting.
        /// </summary>
        public MessageBoxGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Messages.MessageBoxGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo(); 
        }

        public MessageBoxGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


 		public MessageBoxGetByIdBusinessTransactionInput Input
		{
			get; set;
		}
		public MessageBoxGetByIdBusinessTransactionOuput Output
		{
			get; set;
		}

        protected override void ExecuteInternal()
        {
            this.Output = new MessageBoxGetByIdBusinessTransactionOuput();

            this.Output.QueryResult = MessageBoxGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        /// <summary>
        /// Records a credit event named after the transaction plus "Event". The detail is
        /// CreditInfoDetail, or the transaction's UniqueId when that detail is blank or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, (string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail));
        }
    }
}
