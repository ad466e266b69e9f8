using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
	/// <summary>
	/// This is an extended 'BatchInputProcessGetByIdBusinessTransaction' that should be used when overriding operations.  Use this class
	/// instead of overriding and extending the Generated' model type. This class is safe to
	/// extend/modify the functionality since it will never be overwritten on regeneration of the BC025 Dotnet model.
	/// </summary>
	
	public class BatchInputProcessGetByIdBusinessTransaction : BatchInputProcessGetByIdBusinessTransactionGenerated
	{
    
		/// <summary>
		/// SetEventInfo also runs in the base constructor, so it is called twice for each instance
		/// built through this class.
		/// </summary>
		public BatchInputProcessGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
		}

        /// <summary>
        /// Takes the application, session and process info from the parent transaction, so a nested
        /// lookup shares its context.
        /// </summary>
        public BatchInputProcessGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass supply its own transaction name and billing flag in place of the fixed
        /// GetById values.
        /// </summary>
        public BatchInputProcessGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
		}
	}
}
