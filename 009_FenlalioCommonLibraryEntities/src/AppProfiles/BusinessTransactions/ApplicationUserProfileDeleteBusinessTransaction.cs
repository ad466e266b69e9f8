/*
 * Deletes each application user profile whose id is in the input, after resetting the application
 * profiles of every owner whose type is User or BusinessUnit, and then removes the profile through
 * the repository. When every id has been handled, it publishes an output that tells the caller to
 * reset its own application profile.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class ApplicationUserProfileDeleteBusinessTransaction : ApplicationUserProfileDeleteBusinessTransactionGenerated
	{
		public ApplicationUserProfileDeleteBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			:base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		public ApplicationUserProfileDeleteBusinessTransaction(BusinessTransaction parent)
			:base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public ApplicationUserProfileDeleteBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			:base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Ids are handled one at a time, in list order. An empty list makes no repository call but
		/// still produces an output whose reset flag is true.
		/// </summary>
		protected override void ExecuteInternal()
		{
			foreach (long id in this.Input.LifOfApplicationProfilesIdsToDelete)
			{
				ApplicationUserProfile appUserProfile = ApplicationUserProfile.Repository.GetById(id);


				// The owners are read from the loaded profile before Delete runs. Owners of any
				// type other than User or BusinessUnit get no reset.
				foreach (ApplicationProfileOwner appProfileOwner in appUserProfile.Owners)
				{
					if (appProfileOwner.OwnerType == ApplicationProfileOwnerTypeEnum.User)
					{
						ApplicationUserProfile.Repository.ExecuteResetSingleUserApplicationProfilesStoreProcedure(appProfileOwner.OwnerCode, ApplicationProfileOwnerTypeEnum.User, CurrentContext.LoginCompanyCode);
					}
					else if (appProfileOwner.OwnerType == ApplicationProfileOwnerTypeEnum.BusinessUnit)
					{
						ApplicationUserProfile.Repository.ExecuteResetUserApplicationProfilesStoreProcedure(appProfileOwner.OwnerCode);
					}
				}
				ApplicationUserProfile.Repository.Delete(appUserProfile);
			}
			Output = new ApplicationUserProfileDeleteBusinessTransactionOuput();
			Output.IsToResetMyApplicationProfile = true;
		}
	}
}
