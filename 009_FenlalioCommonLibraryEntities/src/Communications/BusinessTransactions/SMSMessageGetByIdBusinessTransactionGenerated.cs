/*
 * Base class for the SMS lookup by Id. It sets the default transaction name, holds Input and
 * Output, and on execution asks the SMS repository for one message. The credit event is then built
 * from the transaction name and an identifying detail. A derived class supplies the constructors
 * that callers use.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction SMSMessageGetById. Get a sms message.</para>
	/// </summary>
	public abstract class SMSMessageGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Default form: fixed CommonLibrary.Communications name and non-billable.
		/// </summary>
		public SMSMessageGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.SMSMessageGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Passes a custom name and billing flag straight through to BusinessTransaction.
		/// </summary>
		public SMSMessageGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Must be assigned before execution, or ExecuteInternal throws NullReferenceException when
        /// reading Id.
        /// </summary>
        public SMSMessageGetByIdBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Replaced with a new instance on each execution.
        /// </summary>
        public SMSMessageGetByIdBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execute method
        /// Main piece of the Business Transaction.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //Instantiate Resulting class
            Output = new SMSMessageGetByIdBusinessTransactionOuput();

            // Id is a non-nullable long, so an unset Input.Id reads as 0 and is passed as is.
            // GetAuditFields is forwarded even when null, and whatever the repository returns,
            // including null, is stored unchanged.
            Output.QueryResult = SMSMessageGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

        } //execute

        /// <summary>
        /// Credit Queue Management
        /// Event based queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // CommonLibrary.Communications.SMSMessageGetByIdEvent under the default name. When
            // CreditInfoDetail is null, empty or whitespace, the detail falls back to UniqueId as
            // text.
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event", Name,
                (string.IsNullOrWhiteSpace(CreditInfoDetail)) ? this.UniqueId.ToString() : CreditInfoDetail);

        } //method
	} //class
} //ns
