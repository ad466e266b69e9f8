/*
 * Concrete get-by-id transaction for application user profiles; apart from constructors, all
 * behaviour is inherited from the generated base.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class ApplicationUserProfileGetByIdBusinessTransaction : ApplicationUserProfileGetByIdBusinessTransactionGenerated
	{
		public ApplicationUserProfileGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Copies the parent's application, session and process info, keeping the default name and
		/// non-billable setting.
		/// </summary>
		public ApplicationUserProfileGetByIdBusinessTransaction(BusinessTransaction parent)
			:base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Takes an explicit name and billability; SetEventInfo is called again after the base
		/// constructors.
		/// </summary>
		public ApplicationUserProfileGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
