/*
 * Concrete transaction for saving culture reference data. Saving and crediting are done by the
 * generated base. Each constructor passes the context on and then calls SetEventInfo again.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CUDCultureRefDataBusinessTransaction : CUDCultureRefDataBusinessTransactionGenerated
	{
		
		#region Constructors

		public CUDCultureRefDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}

		/// <summary>
		/// Copies the parent's application, session and process info. It uses the base constructor
		/// that supplies the default name and a non-billable flag.
		/// </summary>
		public CUDCultureRefDataBusinessTransaction(BusinessTransaction parent)
			:base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
		}

		public CUDCultureRefDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            SetEventInfo();
		}

		#endregion
	}
}
