/*
 * Concrete transaction for reading one commercial term reference data record. The generated base
 * performs the lookup and the crediting. Each constructor forwards the context to that base and
 * then calls SetEventInfo again.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public class CommercialTermRefDataGetByIdBusinessTransaction : CommercialTermRefDataGetByIdBusinessTransactionGenerated
	{
		
		#region Constructors

		public CommercialTermRefDataGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo)
		{
            SetEventInfo();
		}

		/// <summary>
		/// Inherits the parent's application, session and process info through the base
		/// constructor. That constructor applies the default name
		/// ReferenceData.Core.CommercialTermRefDataGetById and isBillable false.
		/// </summary>
		public CommercialTermRefDataGetByIdBusinessTransaction(BusinessTransaction parent)
			:base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
            SetEventInfo();
		}

		public CommercialTermRefDataGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            SetEventInfo();
		}

		#endregion
	}
}
