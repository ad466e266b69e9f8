/*
 * Exposes the PlatformExternalItem repository, which only forwards the database name to
 * PlatformExternalItemRepositoryGenerated's constructor and adds no members.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications {
	using System.Data.SqlTypes;
	using System.Transactions;

	using Microsoft.Practices.EnterpriseLibrary.Data;



	using Fenlalio.CommonLibrary.Entities.Communications;

	using System.Data.SqlClient;

	using Fenlalio.CommonLibrary.Entities.Common;

	public class PlatformExternalItemRepository : PlatformExternalItemRepositoryGenerated {
		public PlatformExternalItemRepository(string databaseName)
			: base(databaseName) {
		}
	}


}
