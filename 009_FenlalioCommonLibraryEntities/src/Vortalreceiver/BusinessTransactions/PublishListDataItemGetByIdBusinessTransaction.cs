/*
 * Looks up one PublishListDataItem by Id within a business transaction. The caller sets Input.Id
 * and, optionally, Input.GetAuditFields. ExecuteInternal passes both to
 * PublishListDataItemGenerated.Repository.GetById and keeps the result in a newly created Output.
 * CreditQueueManagement credits the run through EventCreditManagementHelper, and each constructor
 * body calls SetEventInfo.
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
	
	public partial class PublishListDataItemGetByIdBusinessTransactionInputGenerated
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
		/// An Id left unset is 0, since Int64 cannot be null, and GetById receives 0 in that case.
		/// </summary>
		public PublishListDataItemGetByIdBusinessTransactionInputGenerated()		
		{	
		}
	}

	public class PublishListDataItemGetByIdBusinessTransactionInput: PublishListDataItemGetByIdBusinessTransactionInputGenerated
	{
		public PublishListDataItemGetByIdBusinessTransactionInput()
		{
		}
	}
	
	//Output
	
	public partial class PublishListDataItemGetByIdBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		
		/// <summary>
		/// The single item from GetById, or null on an output that has not been filled.
		/// </summary>
		public PublishListDataItem QueryResult { get; set; }
		
		public PublishListDataItemGetByIdBusinessTransactionOuputGenerated()
		{
		}
	}

	public class PublishListDataItemGetByIdBusinessTransactionOuput: PublishListDataItemGetByIdBusinessTransactionOuputGenerated
	{
		public PublishListDataItemGetByIdBusinessTransactionOuput()
		{
		}
	}


    public abstract partial class PublishListDataItemGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		//Constructors
		public PublishListDataItemGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.PublishListDataItemGetById",applicationInfo, sessionInfo, processInfo, false)
		{
			// Fixes the name to CommonLibrary.Vortalreceiver.PublishListDataItemGetById and the
			// billing flag to false; callers needing either changed use the five-argument
			// overload.
			SetEventInfo();
		}

		public PublishListDataItemGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Assign this before execution, because ExecuteInternal reads Input.Id and
		/// Input.GetAuditFields and does not create an input of its own.
		/// </summary>
		public PublishListDataItemGetByIdBusinessTransactionInput Input {get;set;}

    	public PublishListDataItemGetByIdBusinessTransactionOuput Output {get;set;}

		protected override void ExecuteInternal()
		{
		    // Output is set before the repository call, so a GetById that throws leaves a new
		    // Output with QueryResult null.
		    Output = new PublishListDataItemGetByIdBusinessTransactionOuput();
		    Output.QueryResult = PublishListDataItemGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
		}
		
		protected override void CreditQueueManagement()
		{
            // For example, with the default name and a whitespace-only CreditInfoDetail, the event
            // is CommonLibrary.Vortalreceiver.PublishListDataItemGetByIdEvent and the detail is
            // UniqueId.ToString().
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString()   : base.CreditInfoDetail);
		}
	}
	
	//Concrete class
	
	public partial class PublishListDataItemGetByIdBusinessTransaction: Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.PublishListDataItemGetByIdBusinessTransactionGenerated
	{

        /// <summary>
        /// Goes through the base three-argument constructor, so SetEventInfo runs once there and
        /// again in this body.
        /// </summary>
        public PublishListDataItemGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
        /// <summary>
        /// Keeps nothing from the parent beyond its ApplicationInfo, SessionInfo and ProcessInfo
        /// references; the name and billing flag are the defaults.
        /// </summary>
        public PublishListDataItemGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Forwards btName and isBillable unchanged to the generated base.
		/// </summary>
		public PublishListDataItemGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
} //Namespace
