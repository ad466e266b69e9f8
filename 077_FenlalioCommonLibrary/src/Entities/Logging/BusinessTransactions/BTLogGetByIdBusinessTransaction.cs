/*
 * Wraps a lookup of one BTLog record by its Id in a business transaction: a caller builds it, sets
 * Input with the Id and audit flag, runs it through the BusinessTransaction base and reads the
 * single record from Output.QueryResult. The abstract class does the query, and the concrete class
 * adds constructors, one of which takes its context from a parent transaction.
 */
using System;
using System.Data.Common;
using System.CodeDom.Compiler;

using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions {
	public abstract class BTLogGetByIdBusinessTransactionGenerated : BusinessTransaction {
		/// <summary>
		/// Defaults to the name CommonLibrary.Logging.BTLogGetById with billing turned off.
		/// </summary>
		public BTLogGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Logging.BTLogGetById",applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		public BTLogGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}		
		public BTLogGetByIdBusinessTransactionInput Input { set; get; }
		public BTLogGetByIdBusinessTransactionOuput Output { set; get; }
				
		/// <summary>
		/// Input must be set before this runs. A new Output is created on each run, so a result
		/// from an earlier run is not kept on it.
		/// </summary>
		override protected void ExecuteInternal() {
			Output = new BTLogGetByIdBusinessTransactionOuput();
			Output.QueryResult = BTLogGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
		}
		
	}
	
	public class BTLogGetByIdBusinessTransaction : BTLogGetByIdBusinessTransactionGenerated{
		
		public BTLogGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo) {
			SetEventInfo();
		}
		
		public BTLogGetByIdBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
			SetEventInfo();
		}
		
		public BTLogGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}
	}

	public class BTLogGetByIdBusinessTransactionInputGenerated {
		/// <summary>
		/// Id is not nullable, so an Input whose Id was never set sends 0 to the repository.
		/// </summary>
		public Int64 Id { set; get; }
		public Boolean? GetAuditFields { set; get; }
	}
    
	public class BTLogGetByIdBusinessTransactionInput : BTLogGetByIdBusinessTransactionInputGenerated {
		
	}
	
	public class BTLogGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		
		public BTLog QueryResult { set; get; }
	}
	
	public class BTLogGetByIdBusinessTransactionOuput : BTLogGetByIdBusinessTransactionOuputGenerated {
		
	}
 
}
