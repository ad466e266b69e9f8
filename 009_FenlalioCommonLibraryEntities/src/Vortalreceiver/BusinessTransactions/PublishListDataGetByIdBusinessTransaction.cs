/*
 * Loads one PublishListData record by Id as a business transaction. After construction from
 * application, session and process info or from a parent transaction, the caller sets Input.
 * ExecuteInternal passes Input.Id and Input.GetAuditFields to
 * PublishListDataGenerated.Repository.GetById and places the record in a freshly created Output.
 * CreditQueueManagement then credits the run through EventCreditManagementHelper.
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
	
	public partial class PublishListDataGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Id = MANDATORY
		/// </summary>
		public System.Int64 Id {get; set;}
		/// <summary>
		/// GetAuditFields = OPTIONAL
		/// </summary>
		public System.Boolean? GetAuditFields {get; set;}
		/// <summary>
		/// Both fields start at their defaults, Id 0 and GetAuditFields null, and both go to the
		/// repository as they stand.
		/// </summary>
		public PublishListDataGetByIdBusinessTransactionInputGenerated()		
		{	
		}
	}

	public class PublishListDataGetByIdBusinessTransactionInput: PublishListDataGetByIdBusinessTransactionInputGenerated
	{
		public PublishListDataGetByIdBusinessTransactionInput()
		{
		}
	}
	
	//Output
	
	public partial class PublishListDataGetByIdBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		
		/// <summary>
		/// Null until ExecuteInternal assigns the record returned by GetById.
		/// </summary>
		public PublishListData QueryResult { get; set; }
		
		public PublishListDataGetByIdBusinessTransactionOuputGenerated()
		{
		}
	}

	public class PublishListDataGetByIdBusinessTransactionOuput: PublishListDataGetByIdBusinessTransactionOuputGenerated
	{
		public PublishListDataGetByIdBusinessTransactionOuput()
		{
		}
	}


    public abstract partial class PublishListDataGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		//Constructors
		public PublishListDataGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.PublishListDataGetById",applicationInfo, sessionInfo, processInfo, false)
		{
			// The name CommonLibrary.Vortalreceiver.PublishListDataGetById and a false billing
			// flag are fixed for this overload before SetEventInfo runs.
			SetEventInfo();
		}

		public PublishListDataGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public PublishListDataGetByIdBusinessTransactionInput Input {get;set;}

    	/// <summary>
    	/// Each execution assigns a new output object, so a reference kept from an earlier run
    	/// still shows that run's record.
    	/// </summary>
    	public PublishListDataGetByIdBusinessTransactionOuput Output {get;set;}

		protected override void ExecuteInternal()
		{
		    // Creating Output before calling GetById means a lookup that throws leaves an Output
		    // whose QueryResult is null.
		    Output = new PublishListDataGetByIdBusinessTransactionOuput();
		    Output.QueryResult = PublishListDataGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
		}
		
		protected override void CreditQueueManagement()
		{
            // The event name appends Event to Name, so the default name gives
            // CommonLibrary.Vortalreceiver.PublishListDataGetByIdEvent; a blank CreditInfoDetail
            // falls back to UniqueId.ToString().
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString()   : base.CreditInfoDetail);
		}
	}
	
	//Concrete class
	
	public partial class PublishListDataGetByIdBusinessTransaction: Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.PublishListDataGetByIdBusinessTransactionGenerated
	{

        public PublishListDataGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
        /// <summary>
        /// Shares the parent's ApplicationInfo, SessionInfo and ProcessInfo objects; the name,
        /// billing flag and Input come from this class, not the parent.
        /// </summary>
        public PublishListDataGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// btName and isBillable are forwarded unchanged, so Name and the credit event name follow
		/// the caller's choice.
		/// </summary>
		public PublishListDataGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
} //Namespace
