using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction SMSMessageGetAll. Get a list of sms items, depending on the filter information.</para>
	/// </summary>
	public abstract class SMSMessageGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name "CommonLibrary.Communications.SMSMessageGetAll" with billing off.
		/// </summary>
		public SMSMessageGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.SMSMessageGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// The chosen btName drives the credit event name, Name + "Event".
		/// </summary>
		public SMSMessageGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        /// <summary>
        /// Must be set before execution, because GetAuditFields is read from it directly.
        /// </summary>
        public SMSMessageGetAllBusinessTransactionInput Input { get; set; }
        public SMSMessageGetAllBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execute method
        /// Main piece of the Business Transaction.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //Instantiate Resulting class
            Output = new SMSMessageGetAllBusinessTransactionOuput();

            // No filter is applied here; GetAuditFields is passed on as given, including null.
            // QueryResult is typed as nullable.
            Output.QueryResult = SMSMessageGenerated.Repository.GetAll(Input.GetAuditFields);

        } //execute

        /// <summary>
        /// Credit Queue Management
        /// Event based queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Falls back to UniqueId.ToString() when CreditInfoDetail is null or whitespace.
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event", Name,
                (string.IsNullOrWhiteSpace(CreditInfoDetail)) ? this.UniqueId.ToString() : CreditInfoDetail);

        } //method
	} //class
} //ns
