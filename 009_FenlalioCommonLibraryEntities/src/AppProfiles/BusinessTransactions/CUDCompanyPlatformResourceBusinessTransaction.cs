/*
 * Carries the data for a create-update-delete call on CompanyPlatformResource entities. The input
 * class holds entities to insert, entities to change and the long ids of rows to remove. The
 * output class adds the created and updated entities to whatever BusinessTransactionOutput already
 * holds. Each non-generated class only adds a parameterless constructor over its generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDCompanyPlatformResourceBusinessTransactionInputGenerated
	{
		public CustomList<CompanyPlatformResource> EntitiesToCreate { get; set; }

		public CustomList<CompanyPlatformResource> EntitiesToUpdate { get; set; }

		/// <summary>
		/// Deletions are given by id alone, so the caller does not need to load an entity to remove
		/// it.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }

	}

	public class CUDCompanyPlatformResourceBusinessTransactionInput : CUDCompanyPlatformResourceBusinessTransactionInputGenerated
	{
		public CUDCompanyPlatformResourceBusinessTransactionInput() : base() { }
	}


	public class CUDCompanyPlatformResourceBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

		public CustomList<CompanyPlatformResource> CreatedEntities { get; set; }

		public CustomList<CompanyPlatformResource> UpdatedEntities { get; set; }
	}

	public class CUDCompanyPlatformResourceBusinessTransactionOuput : CUDCompanyPlatformResourceBusinessTransactionOuputGenerated
	{
		public CUDCompanyPlatformResourceBusinessTransactionOuput() : base() { }
	}
}
