/*
 * Defines the transaction that loads every receipt recipient, with its input and output classes.
 * The abstract Generated class names the transaction, runs the repository GetAll call in
 * ExecuteInternal and reports a credit event through CreditQueueManagement. The concrete class
 * only adds constructors, including one that borrows a parent transaction's context. Callers set
 * Input before execution and read the list from Output.QueryResult.
 */
using System.Transactions; 

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
	{
	public abstract class FenlalioReceiptRecipientGetAllBusinessTransactionGenerated : BusinessTransaction 
		{
		/// <summary>
		/// Fixes the name CommonLibrary.Vortalreceiver.FenlalioReceiptRecipientGetAll and passes
		/// false for billing; the longer constructor lets a caller choose both.
		/// </summary>
		public FenlalioReceiptRecipientGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioReceiptRecipientGetAll", applicationInfo, sessionInfo, processInfo, false)
        		{
			SetEventInfo();
        		}
        	
		public FenlalioReceiptRecipientGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        		{                                                                                      
			SetEventInfo();
        		}

		public FenlalioReceiptRecipientGetAllBusinessTransactionInput Input { get; set; }
		public FenlalioReceiptRecipientGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// No filter is applied: GetAuditFields is the only input. Input must be set beforehand,
		/// and each run assigns a new Output.
		/// </summary>
		protected override void ExecuteInternal()
			{
			Output = new FenlalioReceiptRecipientGetAllBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiptRecipientGenerated.Repository.GetAll(Input.GetAuditFields);


			}
		
		protected override void CreditQueueManagement()
            {
			// Event name is Name + "Event"; when CreditInfoDetail is blank, the UniqueId string is
			// sent as the detail instead.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
            }
		}
	
	public class FenlalioReceiptRecipientGetAllBusinessTransaction : FenlalioReceiptRecipientGetAllBusinessTransactionGenerated 
		{

		/// <summary>
		/// Calls SetEventInfo again after the base constructor did, as do the other two
		/// constructors.
		/// </summary>
		public FenlalioReceiptRecipientGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
        		{
			SetEventInfo();
        		}
		
		/// <summary>
		/// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo, but not its name or
		/// billing flag, which come from the three-argument base constructor.
		/// </summary>
		public FenlalioReceiptRecipientGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        		 {
            	SetEventInfo();
        		}

		public FenlalioReceiptRecipientGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        		{
			SetEventInfo();
        		}
		}
	
	public class FenlalioReceiptRecipientGetAllBusinessTransactionInputGenerated 
		{
		
		/// <summary>
		/// Nullable and forwarded as is to GetAll, so null is passed through rather than turned
		/// into false.
		/// </summary>
		public bool? GetAuditFields { get; set; } 


		public FenlalioReceiptRecipientGetAllBusinessTransactionInputGenerated()
        		{
        		}
		}
	
	public class FenlalioReceiptRecipientGetAllBusinessTransactionInput : FenlalioReceiptRecipientGetAllBusinessTransactionInputGenerated 
		{
		public FenlalioReceiptRecipientGetAllBusinessTransactionInput()
        		{
        		}
		}
	
	public class FenlalioReceiptRecipientGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput 
		{
		
		/// <summary>
		/// The CustomList returned by GetAll, set only by ExecuteInternal.
		/// </summary>
		public CustomList<FenlalioReceiptRecipient> QueryResult { get; set; } 

		
		public FenlalioReceiptRecipientGetAllBusinessTransactionOuputGenerated()
        {
        }
		}
	
	public class FenlalioReceiptRecipientGetAllBusinessTransactionOuput : FenlalioReceiptRecipientGetAllBusinessTransactionOuputGenerated 
		{
		
		public FenlalioReceiptRecipientGetAllBusinessTransactionOuput()
        		{
        		}
		}
	}
