/*
 * Fetches one NIELog record by id through the NIELog repository's GetById and exposes it as
 * Output.QueryResult. The abstract base holds Input, Output and execution. The concrete subclass
 * adds only constructors, one of which takes application, session and process info from a parent
 * transaction. Input must be set first, since Id and GetAuditFields are both read.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class NIELogGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name "CommonLibrary.Logging.NIELogGetById", never billable.
		/// </summary>
		public NIELogGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Logging.NIELogGetById", applicationInfo, sessionInfo, processInfo, false) 
		{
            SetEventInfo();
        }

		public NIELogGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }

		public NIELogGetByIdBusinessTransactionInput Input { get; set; }
		public NIELogGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// An Id left unset is sent as 0. Id and the audit flag pass to GetById unchanged, and its
		/// return value is stored as-is.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new NIELogGetByIdBusinessTransactionOuput();
            this.Output.QueryResult = NIELogGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
	}

    public class NIELogGetByIdBusinessTransaction : NIELogGetByIdBusinessTransactionGenerated
	{
		public NIELogGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) 
		{
            SetEventInfo();
        }

		/// <summary>
		/// Reuses only the parent's context objects, under this transaction's fixed name.
		/// </summary>
		public NIELogGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public NIELogGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }
	}
}
