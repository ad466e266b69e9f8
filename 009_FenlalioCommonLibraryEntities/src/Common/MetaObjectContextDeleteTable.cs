/*
 * Wraps a sequence of ids as a delete table for MetaObjectContext rows.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	public class MetaObjectContextDeleteTable : DeleteTable
    {
		public MetaObjectContextDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
