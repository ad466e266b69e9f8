/*
 * Reads every FenlalioPackageDestination record as a business transaction. A caller constructs it
 * from application, session and process info, or from a parent transaction, and then assigns
 * Input. ExecuteInternal overrides the BusinessTransaction hook: it passes Input.GetAuditFields to
 * FenlalioPackageDestinationGenerated.Repository.GetAll and stores the returned list in a fresh
 * Output. CreditQueueManagement reports the run to EventCreditManagementHelper under a name built
 * from the transaction's Name.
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
	
	public partial class FenlalioPackageDestinationGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// GetAuditFields = OPTIONAL
		/// </summary>
		public System.Boolean? GetAuditFields {get; set;}
		/// <summary>
		/// A new input leaves GetAuditFields null, and that null reaches the repository unless the
		/// caller sets true or false.
		/// </summary>
		public FenlalioPackageDestinationGetAllBusinessTransactionInputGenerated()		
		{	
		}
	}

	public class FenlalioPackageDestinationGetAllBusinessTransactionInput: FenlalioPackageDestinationGetAllBusinessTransactionInputGenerated
	{
		public FenlalioPackageDestinationGetAllBusinessTransactionInput()
		{
		}
	}
	
	//Output
	
	public partial class FenlalioPackageDestinationGetAllBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		
		/// <summary>
		/// Null on a new output; ExecuteInternal fills it with the list that Repository.GetAll
		/// returns.
		/// </summary>
		public CommonLibrary.Collections.CustomList<FenlalioPackageDestination> QueryResult { get; set; }
		
		public FenlalioPackageDestinationGetAllBusinessTransactionOuputGenerated()
		{
		}
	}

	public class FenlalioPackageDestinationGetAllBusinessTransactionOuput: FenlalioPackageDestinationGetAllBusinessTransactionOuputGenerated
	{
		public FenlalioPackageDestinationGetAllBusinessTransactionOuput()
		{
		}
	}


    public abstract partial class FenlalioPackageDestinationGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		//Constructors
		public FenlalioPackageDestinationGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Vortalreceiver.FenlalioPackageDestinationGetAll",applicationInfo, sessionInfo, processInfo, false)
		{
			// This overload fixes the name to
			// CommonLibrary.Vortalreceiver.FenlalioPackageDestinationGetAll and passes false for
			// isBillable; only the five-argument overload can choose either.
			SetEventInfo();
		}

		public FenlalioPackageDestinationGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// ExecuteInternal dereferences Input, so it must be assigned before the transaction
		/// executes.
		/// </summary>
		public FenlalioPackageDestinationGetAllBusinessTransactionInput Input {get;set;}

    	public FenlalioPackageDestinationGetAllBusinessTransactionOuput Output {get;set;}

		protected override void ExecuteInternal()
		{
		    // Output is replaced before the query runs, so if GetAll throws, Output holds a new
		    // object with a null QueryResult rather than the previous run's list.
		    Output = new FenlalioPackageDestinationGetAllBusinessTransactionOuput();
		    Output.QueryResult = FenlalioPackageDestinationGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		
		protected override void CreditQueueManagement()
		{
            // The event name is Name plus Event, for example
            // CommonLibrary.Vortalreceiver.FenlalioPackageDestinationGetAllEvent; a
            // CreditInfoDetail that is null, empty or only spaces is replaced by
            // UniqueId.ToString().
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString()   : base.CreditInfoDetail);
		}
	}
	
	//Concrete class
	
	public partial class FenlalioPackageDestinationGetAllBusinessTransaction: Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions.FenlalioPackageDestinationGetAllBusinessTransactionGenerated
	{

        public FenlalioPackageDestinationGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo but takes the default
        /// name and a false billing flag; the parent's own name and Input are not carried over.
        /// </summary>
        public FenlalioPackageDestinationGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public FenlalioPackageDestinationGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName,applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
} //Namespace
