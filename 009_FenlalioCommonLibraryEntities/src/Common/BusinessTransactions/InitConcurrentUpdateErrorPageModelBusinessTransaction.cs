/*
 * Provides input and output types and a business transaction whose execution creates a new, empty
 * output. None of the last-update details, the table name, the register id or ReturnPage are
 * filled, and Input is not read. The abstract generated layer owns Input and Output, fixes the
 * transaction name for its three-argument constructor and forwards each run to the event credit
 * helper. The concrete class only adds constructors, including one that takes its context from a
 * parent transaction. Each constructor in both layers calls SetEventInfo.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class InitConcurrentUpdateErrorPageModelBusinessTransactionInputGenerated
    {
		
        public string ControllerInitActionName { get; set; }
    }

    public class InitConcurrentUpdateErrorPageModelBusinessTransactionInput : InitConcurrentUpdateErrorPageModelBusinessTransactionInputGenerated
    {
		
    }

    public class InitConcurrentUpdateErrorPageModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		
        public string ReturnPage { get; set; }
		
        /// <summary>
        /// The output carries details of a last update (user, table, record id and date), but
        /// ExecuteInternal sets none of them, so they stay null unless set elsewhere.
        /// </summary>
        public string LastUpdateUserCode { get; set; }
		
        public string LastUpdateUserName { get; set; }
		
        public string TableName { get; set; }
		
        public long? RegisterId { get; set; }
		
        /// <summary>
        /// The date appears twice and both properties are typed as string; the code here assigns
        /// neither.
        /// </summary>
        public string LastUpdateDateString { get; set; }
		
        public string LastUpdateDate { get; set; }
    }

    public class InitConcurrentUpdateErrorPageModelBusinessTransactionOuput : InitConcurrentUpdateErrorPageModelBusinessTransactionOuputGenerated
    {
		
    }
    

	public abstract class InitConcurrentUpdateErrorPageModelBusinessTransactionGenerated : BusinessTransaction
	{
	    public InitConcurrentUpdateErrorPageModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitConcurrentUpdateErrorPageModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitConcurrentUpdateErrorPageModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        public InitConcurrentUpdateErrorPageModelBusinessTransactionInput Input { get; set; }

        public InitConcurrentUpdateErrorPageModelBusinessTransactionOuput Output { get; set; }

		#region Main

		/// <summary>
		/// Creating a fresh output replaces any Output that was assigned before execution.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// Initialize the return structures
			Output = new InitConcurrentUpdateErrorPageModelBusinessTransactionOuput();
		}

		protected override void CreditQueueManagement()
		{
			// The event name is the transaction Name plus "Event"; the detail falls back to
			// UniqueId when CreditInfoDetail is blank.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion 
	}
	


	public class InitConcurrentUpdateErrorPageModelBusinessTransaction : InitConcurrentUpdateErrorPageModelBusinessTransactionGenerated
	{
		public InitConcurrentUpdateErrorPageModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Child-transaction constructor: context comes from the parent, the name defaults to the
		/// fixed one and isBillable defaults to false.
		/// </summary>
		public InitConcurrentUpdateErrorPageModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public InitConcurrentUpdateErrorPageModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
