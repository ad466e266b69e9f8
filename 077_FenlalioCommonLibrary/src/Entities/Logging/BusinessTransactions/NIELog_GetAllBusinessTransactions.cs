/*
 * Loads all NIELog records through the NIELog repository's GetAll and stores the list in
 * Output.QueryResult. The abstract base holds Input, Output and execution. The concrete subclass
 * only adds constructors, one of which copies context from a parent transaction. Input must be
 * assigned before execution, because its GetAuditFields is read.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class NIELogGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name "CommonLibrary.Logging.NIELogGetAll", never billable.
		/// </summary>
		public NIELogGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Logging.NIELogGetAll", applicationInfo, sessionInfo, processInfo, false) 
		{
            SetEventInfo();
        }

		public NIELogGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }

		public NIELogGetAllBusinessTransactionInput Input { get; set; }
		public NIELogGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// A null Input throws here. The nullable audit flag passes through unchanged, and each run
		/// replaces Output.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new NIELogGetAllBusinessTransactionOuput();
            this.Output.QueryResult = NIELogGenerated.Repository.GetAll(Input.GetAuditFields);
		}
	}

    public class NIELogGetAllBusinessTransaction : NIELogGetAllBusinessTransactionGenerated
	{
		public NIELogGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) 
		{
            SetEventInfo();
        }

		/// <summary>
		/// Takes only the parent's application, session and process info. The child keeps its fixed
		/// name.
		/// </summary>
		public NIELogGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public NIELogGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }
	}
}
