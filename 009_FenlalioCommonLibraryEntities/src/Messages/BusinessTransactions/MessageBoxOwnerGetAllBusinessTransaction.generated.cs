/*
 * Base transaction for reading all message box owners. ExecuteInternal replaces Output with a
 * fresh object and fills QueryResult from the owner repository's GetAll, passing the input's
 * GetAuditFields flag through. Input is dereferenced directly, so it must be assigned before
 * execution.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    using System.Transactions;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class MessageBoxOwnerGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Messages.MessageBoxOwnerGetAll" and the not-billable
        /// setting.
        /// </summary>
        public MessageBoxOwnerGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Messages.MessageBoxOwnerGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo(); 
        }

        public MessageBoxOwnerGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


 		public MessageBoxOwnerGetAllBusinessTransactionInput Input
		{
			get; set;
		}
		public MessageBoxOwnerGetAllBusinessTransactionOuput Output
		{
			get; set;
		}

        protected override void ExecuteInternal()
        {
            this.Output = new MessageBoxOwnerGetAllBusinessTransactionOuput();

            this.Output.QueryResult = MessageBoxOwnerGenerated.Repository.GetAll(this.Input.GetAuditFields);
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
