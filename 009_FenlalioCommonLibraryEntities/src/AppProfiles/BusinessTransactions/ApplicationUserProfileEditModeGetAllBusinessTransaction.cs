/*
 * Concrete edit-mode get-all transaction. It adds only constructors; the work runs in the
 * generated base's ExecuteInternal and CreditQueueManagement.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class ApplicationUserProfileEditModeGetAllBusinessTransaction : ApplicationUserProfileEditModeGetAllBusinessTransactionGenerated
	{
		public ApplicationUserProfileEditModeGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Copies ApplicationInfo, SessionInfo and ProcessInfo from the parent, and takes the
		/// default name and non-billable flag from the three-argument base constructor.
		/// </summary>
		public ApplicationUserProfileEditModeGetAllBusinessTransaction(BusinessTransaction parent)
			:base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// Lets a caller choose the name and billability; SetEventInfo runs here again after the
		/// base constructors have called it.
		/// </summary>
		public ApplicationUserProfileEditModeGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
