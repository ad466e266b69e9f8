/*
 * Concrete transaction for saving category type reference data. The generated base does the saving
 * and crediting. Each constructor only hands the context to that base and then calls SetEventInfo
 * again.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCategoryTypeRefDataBusinessTransaction : CUDCategoryTypeRefDataBusinessTransactionGenerated
	{
		
		#region Constructors

		public CUDCategoryTypeRefDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}

		/// <summary>
		/// Copies the parent's application, session and process info. It reaches the base
		/// constructor that applies the default transaction name and sets isBillable to false.
		/// </summary>
		public CUDCategoryTypeRefDataBusinessTransaction(BusinessTransaction parent)
			:base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
		}

		public CUDCategoryTypeRefDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            SetEventInfo();
		}

		#endregion
	}
}
