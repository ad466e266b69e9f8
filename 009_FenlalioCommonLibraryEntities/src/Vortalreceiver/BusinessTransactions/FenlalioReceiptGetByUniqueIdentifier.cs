/*
 * Declares the concrete business transaction that fetches one receipt by its unique identifier,
 * plus its input and output classes. A caller constructs the transaction, sets Input, then runs
 * it. The inherited ExecuteInternal reads Input and stores the repository's receipt in a freshly
 * created Output. Each Generated class holds the members, and the class derived from it adds only
 * constructors.
 */
using System.Transactions; 

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
	{
	/// <summary>
	/// Each constructor calls SetEventInfo again after the base constructor has already called it,
	/// so it runs twice per construction.
	/// </summary>
	public class FenlalioReceiptGetByUniqueIdentifierBusinessTransaction : FenlalioReceiptGetByUniqueIdentifierBusinessTransactionGenerated 
		{
		public FenlalioReceiptGetByUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
        	{
			SetEventInfo();
        	}
		
		/// <summary>
		/// Takes the parent's application, session and process info, so the lookup runs in the same
		/// context under the default name and as non-billable.
		/// </summary>
		public FenlalioReceiptGetByUniqueIdentifierBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        	{
			SetEventInfo();
        	}

		public FenlalioReceiptGetByUniqueIdentifierBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        	{
			SetEventInfo();
        	}
		}
	
	public class FenlalioReceiptGetByUniqueIdentifierBusinessTransactionInputGenerated 
		{
		
		public string UniqueIdentifier { get; set; } 
		/// <summary>
		/// Passed to the repository unchanged, null included.
		/// </summary>
		public bool? GetAuditFields { get; set; } 


		public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionInputGenerated()
        	{
        	}
		}
	
	public class FenlalioReceiptGetByUniqueIdentifierBusinessTransactionInput : FenlalioReceiptGetByUniqueIdentifierBusinessTransactionInputGenerated 
		{
		
		
		
		
		public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionInput()
        	{
        	}
		}
	
	public class FenlalioReceiptGetByUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput 
		{
		
		public FenlalioReceipt QueryResult { get; set; } 
		
		
		
		
		
		public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionOuputGenerated()
        	{
        	}
		}
	
	public class FenlalioReceiptGetByUniqueIdentifierBusinessTransactionOuput : FenlalioReceiptGetByUniqueIdentifierBusinessTransactionOuputGenerated 
		{
		
		
		
		
		
		
		public FenlalioReceiptGetByUniqueIdentifierBusinessTransactionOuput()
        	{
        	}
		}
	}
