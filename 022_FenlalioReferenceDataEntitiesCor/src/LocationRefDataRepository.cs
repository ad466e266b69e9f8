/*
 * Concrete repository for location entities that hands the database name to its generated base and
 * adds nothing else.
 */
namespace Fenlalio.ReferenceData.Entities.Core
{
	#region namespaces

	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Collections;

	#endregion

	public class LocationRefDataRepository : LocationRefDataRepositoryGenerated
	{
		public LocationRefDataRepository(string databaseName)
			: base(databaseName)
		{
		}
	}
}
