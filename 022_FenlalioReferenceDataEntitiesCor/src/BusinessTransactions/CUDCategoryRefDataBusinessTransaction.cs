/*
 * Concrete transaction for saving category reference data. All persistence and crediting work
 * lives in the abstract generated base. Each constructor only forwards the context to that base
 * and then calls SetEventInfo once more.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCategoryRefDataBusinessTransaction : CUDCategoryRefDataBusinessTransactionGenerated
	{
		
		#region Constructors

		public CUDCategoryRefDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}

		/// <summary>
		/// Takes the application, session and process info from the parent transaction. This goes
		/// through the base constructor that uses the default name and marks the transaction as not
		/// billable.
		/// </summary>
		public CUDCategoryRefDataBusinessTransaction(BusinessTransaction parent)
			:base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
		}

		public CUDCategoryRefDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            SetEventInfo();
		}

		#endregion
	}
}
