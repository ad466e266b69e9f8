/*
 * Returns every PublishListDataItem record through a business transaction. Input carries only the
 * optional GetAuditFields flag, which ExecuteInternal hands to
 * PublishListDataItemGenerated.Repository.GetAll, and the returned list goes into a new Output.
 * CreditQueueManagement reports the run to EventCreditManagementHelper with an event name formed
 * from Name. The concrete constructors take either the default name, a caller's name or a parent's
 * context.
 */
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	//Input
	
	public partial class PublishListDataItemGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// GetAuditFields = OPTIONAL
		/// </summary>
		public System.Boolean? GetAuditFields {get; set;}
		/// <summary>
		/// GetAuditFields stays null on a new input unless it is set, and null is then what GetAll
		/// receives.
		/// </summary>
		public PublishListDataItemGetAllBusinessTransactionInputGenerated()		
		{	
		}
	}

	/// <summary>
	/// Adds nothing to the generated base; it is the type the Input property holds.
	/// </summary>
	public class PublishListDataItemGetAllBusinessTransactionInput: PublishListDataItemGetAllBusinessTransactionInputGenerated
	{
		public PublishListDataItemGetAllBusinessTransactionInput()
		{
		}
	}
	
	//Output
	
	public partial class PublishListDataItemGetAllBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		
		/// <summary>
		/// The list produced by Repository.GetAll; null on a freshly created output.
		/// </summary>
		public CommonLibrary.Collections.CustomList<PublishListDataItem> QueryResult { get; set; }
		
		public PublishListDataItemGetAllBusinessTransactionOuputGenerated()
		{
		}
	}

	public class PublishListDataItemGetAllBusinessTransactionOuput: PublishListDataItemGetAllBusinessTransactionOuputGenerated
	{
		public PublishListDataItemGetAllBusinessTransactionOuput()
		{
		}
	}


    public abstract partial class PublishListDataItemGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		//Constructors
		public PublishListDataItemGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.PublishListDataItemGetAll",applicationInfo, sessionInfo, processInfo, false)
		{
			// Uses the fixed name CommonLibrary.Vortalreceiver.PublishListDataItemGetAll and false
			// for isBillable.
			SetEventInfo();
		}

		public PublishListDataItemGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Read directly by ExecuteInternal, so it has to be set before the transaction executes.
		/// </summary>
		public PublishListDataItemGetAllBusinessTransactionInput Input {get;set;}

    	public PublishListDataItemGetAllBusinessTransactionOuput Output {get;set;}

		protected override void ExecuteInternal()
		{
		    Output = new PublishListDataItemGetAllBusinessTransactionOuput();
		    // The flag is forwarded as it stands, so true, false and null reach GetAll unchanged.
		    Output.QueryResult = PublishListDataItemGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		
		protected override void CreditQueueManagement()
		{
            // The default event name is
            // CommonLibrary.Vortalreceiver.PublishListDataItemGetAllEvent; the detail is
            // CreditInfoDetail unless it is null, empty or whitespace, in which case
            // UniqueId.ToString() is sent.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString()   : base.CreditInfoDetail);
		}
	}
	
	//Concrete class
	
	public partial class PublishListDataItemGetAllBusinessTransaction: Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.PublishListDataItemGetAllBusinessTransactionGenerated
	{

        public PublishListDataItemGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			// SetEventInfo already ran in the base constructor, so this call makes it run a second
			// time.
			SetEventInfo();
		}
        /// <summary>
        /// Only the parent's ApplicationInfo, SessionInfo and ProcessInfo are reused; the new
        /// transaction keeps the default name and is not billable.
        /// </summary>
        public PublishListDataItemGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public PublishListDataItemGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
} //Namespace
