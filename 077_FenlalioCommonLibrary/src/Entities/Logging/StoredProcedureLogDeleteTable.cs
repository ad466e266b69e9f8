/*
 * Delete table for stored procedure logs, built from the ids handed to DeleteTable.
 */
using System.Collections;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class StoredProcedureLogDeleteTable: DeleteTable
	{
		public StoredProcedureLogDeleteTable(IEnumerable<long> items) : base(items)
		{
		}
	}
}
