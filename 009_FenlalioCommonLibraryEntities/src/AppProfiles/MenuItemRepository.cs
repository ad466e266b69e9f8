using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Data.Common;
using Microsoft.SqlServer.Server;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// Represents a repository object which handles all CRUD operations for MenuItem
	/// Base class : MenuItemRepositoryGenerated
	/// For custom repository functionality it's recommended to add code in this class, it will not be overwritten
	/// </summary>
	public class MenuItemRepository : MenuItemRepositoryGenerated
	{
		/// <summary>
		/// Constructs a repository with a given databaseName
		/// </summary>
		/// <param name="databaseName">
		/// The name of the configured database instance in the application configuration file under"connectionStrings" section to use all hosted database operations
		/// </param>
		public MenuItemRepository(string databaseName) : base(databaseName)
		{
		}
	}
}
