using System.Data.SqlClient;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Represents a collection of PageIdentification
	/// IDs for passing to repositories that handle bulk deletes.
	/// </summary>
	public class PageIdentificationDeleteTable : DeleteTable
	{

		/// <summary>
		/// Only ids are needed to delete, so this table takes plain longs rather than entities.
		/// </summary>
		public PageIdentificationDeleteTable(IEnumerable<long> items) 
			: base(items)
		{
		}
	}
}
