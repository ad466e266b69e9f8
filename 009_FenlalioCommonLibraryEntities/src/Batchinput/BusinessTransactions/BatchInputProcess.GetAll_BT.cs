using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
	/// <summary>
	/// This is an extended 'BatchInputProcessGetAllBusinessTransaction' that should be used when overriding operations.  Use this class
	/// instead of overriding and extending the Generated' model type. This class is safe to
	/// extend/modify the functionality since it will never be overwritten on regeneration of the BC025 Dotnet model.
	/// </summary>
	
	public class BatchInputProcessGetAllBusinessTransaction : BatchInputProcessGetAllBusinessTransactionGenerated
	{
    
		/// <summary>
		/// SetEventInfo also runs in the base constructor, so it is called twice for each instance
		/// built through this class.
		/// </summary>
		public BatchInputProcessGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
		}

        /// <summary>
        /// Takes the application, session and process info from the parent transaction, so a nested
        /// call shares its context.
        /// </summary>
        public BatchInputProcessGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public BatchInputProcessGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
		}
	}
}
