/*
 * Runs the parameterless ObjectTypesFromNIELog query on the NIELog repository and stores its
 * result in Output.QueryResult. The class is abstract, so it runs only through a subclass. Input
 * is declared but never read, so it may stay null.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class ObjectTypesFromNIELogBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixed name "CommonLibrary.Logging.ObjectTypesFromNIELog", never billable.
		/// </summary>
		public ObjectTypesFromNIELogBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Logging.ObjectTypesFromNIELog", applicationInfo, sessionInfo, processInfo, false) 
		{
            SetEventInfo();
        }

		public ObjectTypesFromNIELogBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
            SetEventInfo();
        }

		public ObjectTypesFromNIELogBusinessTransactionInput Input { get; set; }
		public ObjectTypesFromNIELogBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Each run replaces Output with a new object that holds the query result.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new ObjectTypesFromNIELogBusinessTransactionOuput();
            this.Output.QueryResult = NIELogGenerated.Repository.ObjectTypesFromNIELog();
		}
	}
}
