/*
 * Base class for the inbox and outbox retrieval transaction. It fixes the default transaction
 * name, holds the Input and Output objects, and raises the credit event. It leaves ExecuteInternal
 * to the derived class. Both constructors call SetEventInfo once the base BusinessTransaction is
 * built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// <para>Business Transaction RetrieveCommunicationInformations. </para>
	/// </summary>
	public abstract class RetrieveCommunicationInformationsBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Default form: registers under the fixed CommonLibrary.Communications name as
		/// non-billable.
		/// </summary>
		public RetrieveCommunicationInformationsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.RetrieveCommunicationInformations", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Lets a derived class pass its own name and billing flag through unchanged.
		/// </summary>
		public RetrieveCommunicationInformationsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            SetEventInfo();
		}

        /// <summary>
        /// The caller sets this before execution, and both search parameter objects are documented
        /// as not null.
        /// </summary>
        public RetrieveCommunicationInformationsBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// A fresh instance is assigned on every execution.
        /// </summary>
        public RetrieveCommunicationInformationsBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Credit Queue Management
        /// Event based queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". For example, the default constructor gives
            // CommonLibrary.Communications.RetrieveCommunicationInformationsEvent. The detail
            // falls back to UniqueId as text when CreditInfoDetail is null, empty or whitespace.
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event", Name,
                (string.IsNullOrWhiteSpace(CreditInfoDetail)) ? this.UniqueId.ToString() : CreditInfoDetail);

        } //method
	} //class
} //ns
