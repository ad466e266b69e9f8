/*
 * Fills in what the generic bulk-index base needs for PlatformExternalItem: a fixed transaction
 * name, the object type, package, scope and search visibility, and a way to load entities by id.
 * The base BaseGetBulkIndexDataBusinessTransaction<PlatformExternalItem> calls these overrides.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System.Collections;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

	public class PlatformExternalItemGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<PlatformExternalItem>
	{
		/// <summary>
		/// Fixes the transaction name to
		/// CommonLibrary.Communications.PlatformExternalItemGetBulkIndexData and marks the run as
		/// non-billable.
		/// </summary>
		public PlatformExternalItemGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.PlatformExternalItemGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public PlatformExternalItemGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
				: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// The object type and the scope both return PlatformExternalItem, and the package returns
		/// Communications, so renaming one does not change the others.
		/// </summary>
		protected override string GetObjectType()
		{
			return "PlatformExternalItem";
		}

		protected override string GetPackage()
		{
			return "Communications";
		}

		protected override string GetScope()
		{
			return "PlatformExternalItem";
		}

		/// <summary>
		/// Always returns GlobalAndManagement, whatever the input.
		/// </summary>
		protected override Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
		{
			return Fenlalio.CommonLibrary.Entities.Indexing.GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
		}

		protected override IEnumerable LoadEntitiesByIds(CustomList<long> customList)
		{
			// Wraps Input.Ids in an EntityIdListDataRecord, passes true as the second argument to
			// the repository's GetByIds, and returns the result as a non-generic IEnumerable.
			return PlatformExternalItemGenerated.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
		}
	}
}
