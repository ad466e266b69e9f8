/*
 * Holds the application-start base class with its default transaction name and its Input and
 * Output slots, plus an input carrying the application name and an output that adds nothing to
 * BusinessTransactionOutput.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract class ApplicationStartBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name CommonLibrary.Common.ApplicationStart and passes false for billing;
		/// the other constructor lets the caller choose both.
		/// </summary>
		public ApplicationStartBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.ApplicationStart", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public ApplicationStartBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Callers set Input before execution, since the derived ExecuteInternal reads it.
		/// </summary>
		public ApplicationStartBusinessTransactionInput Input { get; set; }
	
		public ApplicationStartBusinessTransactionOuput Output { get; set; }
	}

		
	public class ApplicationStartBusinessTransactionInputGenerated
	{
				
		public string ApplicationName {get; set; }				
	}

	public class ApplicationStartBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
				
	}
}
