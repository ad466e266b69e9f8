/*
 * Holds the shared logic of the receipt lookup transaction: ExecuteInternal queries the repository
 * with the input identifier, and CreditQueueManagement reports a credit event named after the
 * transaction.
 */
using System.Transactions; 

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
	{
	public abstract class FenlalioReceiptGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction 
		{
		public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Vortalreceiver.FenlalioReceiptGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        		{
			SetEventInfo();
        		}
        	
		public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        		{                                                                                      
			SetEventInfo();
        		}

		public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }
		public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be assigned first, as it is read without a null check; Output is replaced on
		/// every run, so a reference to an earlier Output is not updated.
		/// </summary>
		protected override void ExecuteInternal()
			{
			Output = new FenlalioReceiptGetByUniqueIdentifierBusinessTransactionOuput();

            Output.QueryResult = FenlalioReceiptGenerated.Repository.GetByUniqueIdentifier(Input.UniqueIdentifier, Input.GetAuditFields);


			}
		
		protected override void CreditQueueManagement()
            {
			// The event name is Name plus "Event", e.g.
			// CommonLibrary.Vortalreceiver.FenlalioReceiptGetByUniqueIdentifierEvent under the
			// short constructor's name; the detail is CreditInfoDetail unless it is null, empty or
			// whitespace, and then the transaction's UniqueId as text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
            }
		}
	}
