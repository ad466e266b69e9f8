/*
 * Runs the parameterless EventTypesFromBTLog query on the BTLog repository and exposes its rows as
 * Output.QueryResult. The abstract base holds Input, Output and the execution step. The concrete
 * subclass adds only constructors, one of which borrows application, session and process info from
 * a parent transaction. Input is never read, so it may stay null.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class EventTypesFromBTLogBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name "CommonLibrary.Logging.EventTypesFromBTLog", never billable.
		/// </summary>
		public EventTypesFromBTLogBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Logging.EventTypesFromBTLog", applicationInfo, sessionInfo, processInfo, false) 
		{
            SetEventInfo();
        }

		public EventTypesFromBTLogBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }

		public EventTypesFromBTLogBusinessTransactionInput Input { get; set; }
		public EventTypesFromBTLogBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// A fresh Output is created on every run, so a second execution replaces the earlier
		/// result instead of adding to it.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new EventTypesFromBTLogBusinessTransactionOuput();
            this.Output.QueryResult = BTLogGenerated.Repository.EventTypesFromBTLog();
		}
	}

    public class EventTypesFromBTLogBusinessTransaction : EventTypesFromBTLogBusinessTransactionGenerated
	{
		public EventTypesFromBTLogBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) 
		{
            SetEventInfo();
        }

		/// <summary>
		/// Takes only the parent's context objects. The child keeps its own fixed name and is not
		/// billable.
		/// </summary>
		public EventTypesFromBTLogBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public EventTypesFromBTLogBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }
	}
}
