/*
 * Defines the transaction that loads one receipt recipient by its numeric Id, with its input and
 * output classes. The abstract Generated class supplies the default name, the repository call in
 * ExecuteInternal and the credit event in CreditQueueManagement; the concrete class adds
 * constructors only. A caller sets Input, executes, then reads the recipient from
 * Output.QueryResult.
 */
using System.Transactions; 

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
	{
	public abstract class FenlalioReceiptRecipientGetByIdBusinessTransactionGenerated : BusinessTransaction 
		{
		/// <summary>
		/// Uses the fixed name CommonLibrary.Vortalreceiver.FenlalioReceiptRecipientGetById and
		/// marks the transaction non-billable.
		/// </summary>
		public FenlalioReceiptRecipientGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioReceiptRecipientGetById", applicationInfo, sessionInfo, processInfo, false)
        		{
			SetEventInfo();
        		}
        	
		public FenlalioReceiptRecipientGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        		{                                                                                      
			SetEventInfo();
        		}

		public FenlalioReceiptRecipientGetByIdBusinessTransactionInput Input { get; set; }
		public FenlalioReceiptRecipientGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input.Id and Input.GetAuditFields go straight to GetById; Input must be set first, and a
		/// new Output replaces any earlier one on each run.
		/// </summary>
		protected override void ExecuteInternal()
			{
			Output = new FenlalioReceiptRecipientGetByIdBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiptRecipientGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);


			}
		
		protected override void CreditQueueManagement()
            {
			// Event name appends "Event" to Name; a null, empty or whitespace CreditInfoDetail is
			// replaced by UniqueId.ToString().
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
            }
		}
	
	public class FenlalioReceiptRecipientGetByIdBusinessTransaction : FenlalioReceiptRecipientGetByIdBusinessTransactionGenerated 
		{

		public FenlalioReceiptRecipientGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
        		{
			SetEventInfo();
        		}
		
		/// <summary>
		/// Runs under the parent's application, session and process info with the default name and
		/// no billing.
		/// </summary>
		public FenlalioReceiptRecipientGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        		 {
            	// SetEventInfo also ran in the base constructor; this call repeats it.
            	SetEventInfo();
        		}

		public FenlalioReceiptRecipientGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        		{
			SetEventInfo();
        		}
		}
	
	public class FenlalioReceiptRecipientGetByIdBusinessTransactionInputGenerated 
		{
		
		/// <summary>
		/// A long that defaults to 0 if never set, and that 0 is sent to GetById as is.
		/// </summary>
		public long Id { get; set; } 
		/// <summary>
		/// Nullable; forwarded unchanged.
		/// </summary>
		public bool? GetAuditFields { get; set; } 


		public FenlalioReceiptRecipientGetByIdBusinessTransactionInputGenerated()
        		{
        		}
		}
	
	public class FenlalioReceiptRecipientGetByIdBusinessTransactionInput : FenlalioReceiptRecipientGetByIdBusinessTransactionInputGenerated 
		{
		
		
		
		
		public FenlalioReceiptRecipientGetByIdBusinessTransactionInput()
        		{
        		}
		}
	
	public class FenlalioReceiptRecipientGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput 
		{
		
		/// <summary>
		/// Whatever GetById returned for the given Id; assigned only in ExecuteInternal.
		/// </summary>
		public FenlalioReceiptRecipient QueryResult { get; set; } 
		
		
		
		
		
		public FenlalioReceiptRecipientGetByIdBusinessTransactionOuputGenerated()
        		{
        		}
		}
	
	public class FenlalioReceiptRecipientGetByIdBusinessTransactionOuput : FenlalioReceiptRecipientGetByIdBusinessTransactionOuputGenerated 
		{
		
		
		
		
		
		
		public FenlalioReceiptRecipientGetByIdBusinessTransactionOuput()
        		{
        		}
		}
	}
