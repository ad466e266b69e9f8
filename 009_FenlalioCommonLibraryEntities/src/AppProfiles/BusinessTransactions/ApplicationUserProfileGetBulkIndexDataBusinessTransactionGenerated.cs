/*
 * Supplies the ApplicationUserProfile-specific parts of a bulk index data transaction: the object
 * type, package and scope strings, the visibility level, and the loading of profiles by id. The
 * generic base class holds the Input and the rest of the logic.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class ApplicationUserProfileGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<ApplicationUserProfile>
	{
		public ApplicationUserProfileGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.ApplicationUserProfileGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public ApplicationUserProfileGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// The object type and the scope return the same literal, but each is its own override, so
		/// changing one leaves the other as it is.
		/// </summary>
		protected override string GetObjectType()
		{
			return "ApplicationUserProfile";
		}

		protected override string GetPackage()
		{
			return "AppProfiles";
		}

		protected override string GetScope()
		{
			return "ApplicationUserProfile";
		}

		protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
		{
			return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
		}

		/// <summary>
		/// Builds an EntityIdListDataRecord from the Input's Ids and asks the repository's GetByIds
		/// for those profiles, passing true as its second argument.
		/// </summary>
		protected override System.Collections.IEnumerable LoadEntitiesByIds( CustomList<long> customList )
		{
			return  ApplicationUserProfileGenerated.Repository.GetByIds(new EntityIdListDataRecord(this.Input.Ids), true);
		}
	}
}
