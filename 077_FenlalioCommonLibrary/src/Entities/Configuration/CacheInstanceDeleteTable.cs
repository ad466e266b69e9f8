using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	/// <summary>
	/// A DeleteTable type can be used as a user-defined table-valued variable
	/// on the DB side.
	/// 
	/// Its IEnumerable SqlDataRecord implementation can be passed as a SP parameter
	/// to be able to delete multiple records in a single db trip (Mda EF)
	/// </summary>
	public class CacheInstanceDeleteTable : DeleteTable
	{
		/// <summary>
		/// Only entity ids are needed to delete rows; the rows themselves come from the base class.
		/// </summary>
		public CacheInstanceDeleteTable(IEnumerable<Int64> items) : base(items) { }
	}
}
