namespace Fenlalio.CommonLibrary.Entities.Communications {
	using System.Data.SqlTypes;
	using System.Transactions;

	using Microsoft.Practices.EnterpriseLibrary.Data;

	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.Entities.Advert;
	using Fenlalio.CommonLibrary.Entities.Auxiliar;

	using Fenlalio.CommonLibrary.Entities.Marketplaces;

	using Fenlalio.CommonLibrary.Entities.Communications;
	using Fenlalio.CommonLibrary.Entities.Communications.Dispatcher;
	using Fenlalio.CommonLibrary.Entities.Contact;
	using Fenlalio.CommonLibrary.Entities.Country;
	using Fenlalio.CommonLibrary.Entities.Tendering;
	using Fenlalio.CommonLibrary.Entities.Tendering.ItemSource;
	using Fenlalio.CommonLibrary.Entities.User;

	using System.Data.SqlClient;

	using Fenlalio.CommonLibrary.Entities.Common;
	using EnumsBase.Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities.Tendering.Template;

	/// <summary>
	/// Repository for platform external items; all data access comes from
	/// PlatformExternalItemRepositoryGenerated, and this subclass only forwards the database name
	/// so hand-written queries can be added here.
	/// </summary>
	public class PlatformExternalItemRepository : PlatformExternalItemRepositoryGenerated {
		/// <summary>
		/// The database name is passed unchanged to the base class, which decides how it is
		/// resolved to a connection.
		/// </summary>
		public PlatformExternalItemRepository(string databaseName)
			: base(databaseName) {
		}
	}


}
