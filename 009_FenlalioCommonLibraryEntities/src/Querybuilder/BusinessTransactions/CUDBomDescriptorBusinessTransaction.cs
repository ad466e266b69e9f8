/*
 * Three constructors hand their context to the base transaction, and then each calls SetEventInfo,
 * so every instance is set up the same way.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
	public class CUDBomDescriptorBusinessTransaction : CUDBomDescriptorBusinessTransactionGenerated
	{
		public CUDBomDescriptorBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base (applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Takes the application, session and process context from parent, so parent must not be
		/// null.
		/// </summary>
		public CUDBomDescriptorBusinessTransaction(BusinessTransaction parent)
			: base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDBomDescriptorBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
