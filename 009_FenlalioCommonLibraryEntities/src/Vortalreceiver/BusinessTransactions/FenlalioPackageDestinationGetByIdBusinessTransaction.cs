/*
 * Fetches one FenlalioPackageDestination by its Int64 key inside a business transaction. The
 * caller fills Input with Id and, optionally, GetAuditFields. ExecuteInternal overrides the
 * BusinessTransaction hook, forwards both values to
 * FenlalioPackageDestinationGenerated.Repository.GetById and stores the single result in a new
 * Output. CreditQueueManagement credits the run to EventCreditManagementHelper, naming the event
 * after the transaction.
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
	
	public partial class FenlalioPackageDestinationGetByIdBusinessTransactionInputGenerated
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
		/// Id is marked mandatory, but as a non-nullable Int64 an unset Id is simply 0 and is sent
		/// to GetById as 0.
		/// </summary>
		public FenlalioPackageDestinationGetByIdBusinessTransactionInputGenerated()		
		{	
		}
	}

	public class FenlalioPackageDestinationGetByIdBusinessTransactionInput: FenlalioPackageDestinationGetByIdBusinessTransactionInputGenerated
	{
		public FenlalioPackageDestinationGetByIdBusinessTransactionInput()
		{
		}
	}
	
	//Output
	
	public partial class FenlalioPackageDestinationGetByIdBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		
		/// <summary>
		/// Holds the single entity GetById returns; a new output starts with null here.
		/// </summary>
		public FenlalioPackageDestination QueryResult { get; set; }
		
		public FenlalioPackageDestinationGetByIdBusinessTransactionOuputGenerated()
		{
		}
	}

	public class FenlalioPackageDestinationGetByIdBusinessTransactionOuput: FenlalioPackageDestinationGetByIdBusinessTransactionOuputGenerated
	{
		public FenlalioPackageDestinationGetByIdBusinessTransactionOuput()
		{
		}
	}


    public abstract partial class FenlalioPackageDestinationGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		//Constructors
		public FenlalioPackageDestinationGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.FenlalioPackageDestinationGetById",applicationInfo, sessionInfo, processInfo, false)
		{
			// The fixed name CommonLibrary.Vortalreceiver.FenlalioPackageDestinationGetById and
			// the billing flag false apply to every instance built through this overload.
			SetEventInfo();
		}

		public FenlalioPackageDestinationGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Must be assigned before execution, since ExecuteInternal reads Input.Id and
		/// Input.GetAuditFields directly.
		/// </summary>
		public FenlalioPackageDestinationGetByIdBusinessTransactionInput Input {get;set;}

    	public FenlalioPackageDestinationGetByIdBusinessTransactionOuput Output {get;set;}

		protected override void ExecuteInternal()
		{
		    Output = new FenlalioPackageDestinationGetByIdBusinessTransactionOuput();
		    // Id and the nullable GetAuditFields pass through unchanged; what a missing record or
		    // a null flag yields is left to the repository.
		    Output.QueryResult = FenlalioPackageDestinationGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
		}
		
		protected override void CreditQueueManagement()
		{
            // When CreditInfoDetail is null, empty or whitespace, the detail becomes
            // UniqueId.ToString(); any other text is passed unchanged, and the event name is Name
            // with Event appended.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString()   : base.CreditInfoDetail);
		}
	}
	
	//Concrete class
	
	public partial class FenlalioPackageDestinationGetByIdBusinessTransaction: Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.FenlalioPackageDestinationGetByIdBusinessTransactionGenerated
	{

        /// <summary>
        /// SetEventInfo runs here after the base constructor has already run it, so it executes
        /// twice for each instance built this way.
        /// </summary>
        public FenlalioPackageDestinationGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
        /// <summary>
        /// Builds a child transaction that shares the parent's three info objects; it always uses
        /// the default name and is not billable, whatever the parent's settings.
        /// </summary>
        public FenlalioPackageDestinationGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public FenlalioPackageDestinationGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
} //Namespace
