/*
 * Fetches one MVCRequestLog record by id through the repository's GetById and exposes it as
 * Output.QueryResult. The abstract base holds Input, Output and execution. The concrete subclass
 * adds only constructors, one of which reuses a parent transaction's application, session and
 * process info. Input must be set first, since both its Id and its GetAuditFields are read.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class MVCRequestLogGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name "CommonLibrary.Logging.MVCRequestLogGetById", never billable.
		/// </summary>
		public MVCRequestLogGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Logging.MVCRequestLogGetById", applicationInfo, sessionInfo, processInfo, false) 
		{
            SetEventInfo();
        }

		public MVCRequestLogGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }

		public MVCRequestLogGetByIdBusinessTransactionInput Input { get; set; }
		public MVCRequestLogGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// If the caller never set Id, it is 0. Id and the audit flag go to GetById unchanged, and
		/// its return value becomes QueryResult as-is.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new MVCRequestLogGetByIdBusinessTransactionOuput();
            this.Output.QueryResult = MVCRequestLogGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
	}

    public class MVCRequestLogGetByIdBusinessTransaction : MVCRequestLogGetByIdBusinessTransactionGenerated
	{
		public MVCRequestLogGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) 
		{
            SetEventInfo();
        }

		/// <summary>
		/// Reuses only the parent's context objects, under this transaction's own fixed name.
		/// </summary>
		public MVCRequestLogGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MVCRequestLogGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }
	}
}
