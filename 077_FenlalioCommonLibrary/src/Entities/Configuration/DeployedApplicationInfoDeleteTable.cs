namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using Microsoft.SqlServer.Server;

    /// <summary>
	/// Represents a bulk delete for the [dbo].[DeployedApplicationInfo] table.
	/// </summary>
	public class DeployedApplicationInfoDeleteTable : DeleteTable
	{
		/// <summary>
		/// Rows are only the ids of the entities to delete.
		/// </summary>
		public DeployedApplicationInfoDeleteTable(IEnumerable<long> items) : base(items)
		{
		}
	}

}
