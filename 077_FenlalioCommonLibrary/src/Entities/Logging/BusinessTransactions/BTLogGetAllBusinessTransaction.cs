/*
 * Wraps a read of every BTLog record in a business transaction: a caller builds it, sets Input,
 * runs it through the BusinessTransaction base and reads the list from Output.QueryResult. The
 * abstract class does the query, and the concrete class only adds constructors, one of which takes
 * its context from a parent transaction. The input and output types are each split into a base
 * class and an empty subclass.
 */
using System;
using System.Data.Common;
using System.CodeDom.Compiler;

using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions {
	public abstract class BTLogGetAllBusinessTransactionGenerated : BusinessTransaction {
		/// <summary>
		/// Uses the fixed name CommonLibrary.Logging.BTLogGetAll and marks the transaction as not
		/// billable; the second constructor lets the caller choose both.
		/// </summary>
		public BTLogGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Logging.BTLogGetAll",applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		public BTLogGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}		
		public BTLogGetAllBusinessTransactionInput Input { set; get; }
		public BTLogGetAllBusinessTransactionOuput Output { set; get; }
				
		/// <summary>
		/// Input must be set before this runs, or reading GetAuditFields throws. Output is replaced
		/// with a new object on every run, and GetAuditFields is passed on unchanged, null
		/// included.
		/// </summary>
		override protected void ExecuteInternal() {
			Output = new BTLogGetAllBusinessTransactionOuput();
			Output.QueryResult = BTLogGenerated.Repository.GetAll(Input.GetAuditFields);
		}
		
	}
	
	public class BTLogGetAllBusinessTransaction : BTLogGetAllBusinessTransactionGenerated{
		
		public BTLogGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) {
			SetEventInfo();
		}
		
		/// <summary>
		/// Runs under the parent transaction's ApplicationInfo, SessionInfo and ProcessInfo, using
		/// the default name and no billing.
		/// </summary>
		public BTLogGetAllBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
			SetEventInfo();
		}
		
		public BTLogGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}
	}

	public class BTLogGetAllBusinessTransactionInputGenerated {
		public Boolean? GetAuditFields { set; get; }
	}
    
	public class BTLogGetAllBusinessTransactionInput : BTLogGetAllBusinessTransactionInputGenerated {
		
	}
	
	public class BTLogGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		
		public CustomList<BTLog> QueryResult { set; get; }
	}
	
	public class BTLogGetAllBusinessTransactionOuput : BTLogGetAllBusinessTransactionOuputGenerated {
		
	}
 
}
