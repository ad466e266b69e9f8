/*
 * Concrete transaction for saving commercial term reference data. The generated base holds the
 * save and credit logic. These constructors only forward the context to it and then call
 * SetEventInfo once more.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCommercialTermRefDataBusinessTransaction : CUDCommercialTermRefDataBusinessTransactionGenerated
	{
		
		#region Constructors

		public CUDCommercialTermRefDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's application, session and process info. It calls the base constructor
		/// that sets the default name ReferenceData.Core.CUDCommercialTermRefData and marks the
		/// transaction as not billable.
		/// </summary>
		public CUDCommercialTermRefDataBusinessTransaction(BusinessTransaction parent)
			:base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
		}

		public CUDCommercialTermRefDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            SetEventInfo();
		}

		#endregion
	}
}
