using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// This class is used by DynamicPageAreaGenerated.Repository.BulkDelete
	/// </summary>
	public class DynamicPageAreaDeleteTable : DeleteTable
	{

		/// <summary>
		/// Carries only the ids of the rows to delete.
		/// </summary>
		public DynamicPageAreaDeleteTable(IEnumerable<long> items)
            : base(items)
		{ 
		}
	}
}
