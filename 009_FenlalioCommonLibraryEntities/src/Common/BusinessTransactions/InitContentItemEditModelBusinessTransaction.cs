/*
 * Loads one ContentItem by an optional id into a fresh output for editing. The abstract generated
 * class holds Input and Output and builds the output in ExecuteInternal. It queries
 * ContentItem.Repository only when Input.Id has a value, and it leaves CustomSkinCss unset.
 * CreditQueueManagement reports each run to the event credit helper, falling back to UniqueId as
 * the detail. The concrete subclass only adds constructors, one of which copies context from a
 * parent transaction.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class InitContentItemEditModelBusinessTransactionInputGenerated
    {
		
        /// <summary>
        /// Optional record key; when it is null, no lookup is made and ContentItemtoSave stays
        /// null.
        /// </summary>
        public long? Id { get; set; }
		
        public string ControllerInitActionName { get; set; }
    }

    public class InitContentItemEditModelBusinessTransactionInput : InitContentItemEditModelBusinessTransactionInputGenerated
    {
		
    }

    public class InitContentItemEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		
        public ContentItem ContentItemtoSave { get; set; }
		
        /// <summary>
        /// Not assigned by ExecuteInternal here.
        /// </summary>
        public string CustomSkinCss { get; set; }
    }

    public class InitContentItemEditModelBusinessTransactionOuput : InitContentItemEditModelBusinessTransactionOuputGenerated
    {
		
    }
    

	public abstract class InitContentItemEditModelBusinessTransactionGenerated : BusinessTransaction
	{
	    public InitContentItemEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitContentItemEditModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitContentItemEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

        public InitContentItemEditModelBusinessTransactionInput Input { get; set; }

        public InitContentItemEditModelBusinessTransactionOuput Output { get; set; }

		#region Main

		protected override void ExecuteInternal()
		{
			// Initialize the return structures
			Output = new InitContentItemEditModelBusinessTransactionOuput();

			// Input must be assigned before execution, because Input.Id is read without checking
			// Input itself; the cast to long is reached only after Id is known to have a value.
			if (Input.Id != null)
			    Output.ContentItemtoSave = ContentItem.Repository.GetById((long)Input.Id);
		}

		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}

		#endregion 
	}
	


	public class InitContentItemEditModelBusinessTransaction : InitContentItemEditModelBusinessTransactionGenerated
	{
		public InitContentItemEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Reuses the parent's application, session and process info and keeps the fixed,
		/// non-billable transaction name.
		/// </summary>
		public InitContentItemEditModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public InitContentItemEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
