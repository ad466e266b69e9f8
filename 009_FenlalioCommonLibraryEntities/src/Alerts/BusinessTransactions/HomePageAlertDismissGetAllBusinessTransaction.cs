/*
 * Reads every HomePageAlertDismiss record through the repository and returns the records in
 * Output.QueryResult. The abstract generated class fixes the default name
 * "CommonLibrary.Alerts.HomePageAlertDismissGetAll" and a non-billable flag. It holds Input and
 * Output, runs the query and books event credit. The concrete class adds constructors, including
 * one that takes its context from a parent transaction. The only input is an optional flag passed
 * to the repository to say whether audit fields are wanted.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{	
	public abstract class HomePageAlertDismissGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary> 
		/// Constructor
		/// </summary>
		public HomePageAlertDismissGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
			: base("CommonLibrary.Alerts.HomePageAlertDismissGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Passes a custom transaction name and billable flag through, instead of the fixed GetAll
		/// name and false.
		/// </summary>
		public HomePageAlertDismissGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Business transaction input object typed by parameters
		/// </summary>
		public HomePageAlertDismissGetAllBusinessTransactionInput Input { get; set; }
		
		/// <summary>
		/// Business transaction output object typed by parameters
		/// </summary>
		public HomePageAlertDismissGetAllBusinessTransactionOuput Output { get; set; }
		
		
		/// <summary>
		/// Output is created before the query runs, so if GetAll throws, Output is already a new
		/// object whose QueryResult is null. Input must be set beforehand, because
		/// Input.GetAuditFields is read without a null check.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new HomePageAlertDismissGetAllBusinessTransactionOuput();
			// The nullable flag is handed over unchanged, null included; how null is treated is
			// decided by the repository.
			Output.QueryResult = HomePageAlertDismiss.Repository.GetAll(Input.GetAuditFields);
		}
        
        
        /// <summary>
        /// The event name is Name + "Event", for example
        /// "CommonLibrary.Alerts.HomePageAlertDismissGetAllEvent". The detail argument is
        /// CreditInfoDetail, or the UniqueId string when that is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Default queue credit management
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}	
	
    public class HomePageAlertDismissGetAllBusinessTransaction : HomePageAlertDismissGetAllBusinessTransactionGenerated
    {
        /// <summary> 
		/// Constructor
		/// </summary>
        public HomePageAlertDismissGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Runs the query in the parent's application, session and process context, under the
		/// default name and without billing. The parent must not be null.
		/// </summary>
		public HomePageAlertDismissGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
		public HomePageAlertDismissGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
	
	public class HomePageAlertDismissGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Nullable, so a caller may leave it unset; whatever value it holds is passed to GetAll as
		/// it is.
		/// </summary>
		public Nullable<Boolean> GetAuditFields { get; set; }
	}
	
	/// <summary>
	/// Business transaction input object typed by DataContract 
	/// </summary>
	public class HomePageAlertDismissGetAllBusinessTransactionInput : HomePageAlertDismissGetAllBusinessTransactionInputGenerated
	{
	}
		
	/// <summary>
	/// Business transaction output object typed by DataContract
	/// </summary>
	public class HomePageAlertDismissGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Gets called if the business transaction is executed successfully
		/// </summary>
		public CustomList<HomePageAlertDismiss> QueryResult { get; set; }
	}
	
	/// <summary>
	/// Business transaction output object typed by DataContract
	/// </summary>
	public class HomePageAlertDismissGetAllBusinessTransactionOuput : HomePageAlertDismissGetAllBusinessTransactionOuputGenerated
	{
	}
}
