/*
 * Loads every MVCRequestLog record through the repository's GetAll and exposes the list as
 * Output.QueryResult. The abstract base holds Input, Output and execution. The concrete subclass
 * adds only constructors, one of which reuses a parent transaction's application, session and
 * process info. Input must be set before execution, because its GetAuditFields value is read.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class MVCRequestLogGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name "CommonLibrary.Logging.MVCRequestLogGetAll", never billable.
		/// </summary>
		public MVCRequestLogGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Logging.MVCRequestLogGetAll", applicationInfo, sessionInfo, processInfo, false) 
		{
            SetEventInfo();
        }

		public MVCRequestLogGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }

		public MVCRequestLogGetAllBusinessTransactionInput Input { get; set; }
		public MVCRequestLogGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// A null Input throws when GetAuditFields is read. The flag itself, including null, goes
		/// to GetAll unchanged, and each run replaces Output.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new MVCRequestLogGetAllBusinessTransactionOuput();
            this.Output.QueryResult = MVCRequestLogGenerated.Repository.GetAll(Input.GetAuditFields);
		}
	}

    public class MVCRequestLogGetAllBusinessTransaction : MVCRequestLogGetAllBusinessTransactionGenerated
	{
		public MVCRequestLogGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) 
		{
            SetEventInfo();
        }

		/// <summary>
		/// Borrows only the parent's context objects. The child keeps its own fixed name and is not
		/// billable.
		/// </summary>
		public MVCRequestLogGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MVCRequestLogGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }
	}
}
