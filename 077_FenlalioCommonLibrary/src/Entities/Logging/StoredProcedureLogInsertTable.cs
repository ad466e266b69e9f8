/*
 * Streams stored procedure log entities as SqlDataRecord rows for a table-valued parameter, one
 * row per entity in collection order. One record is reused and overwritten for every entity, so a
 * consumer must read each row before moving to the next. A null code, execution id or execution
 * time is written as DB null.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class StoredProcedureLogInsertTable: InsertTable<StoredProcedureLog>, IEnumerable<SqlDataRecord>
	{
		public StoredProcedureLogInsertTable()
		{
		}

		public StoredProcedureLogInsertTable(IEnumerable<StoredProcedureLog> list) : base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The order of this metadata fixes the ordinals 0 to 6 used by the Set calls below.
			// Name holds up to 200 characters, and each code up to 100.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("Name", SqlDbType.NVarChar, 200),
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("UserCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("UniqueId", SqlDbType.UniqueIdentifier),
				new SqlMetaData("ExecutionUniqueId", SqlDbType.UniqueIdentifier),
				new SqlMetaData("ExecutionTime", SqlDbType.Int),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
			);
			foreach (StoredProcedureLog instance in this)
			{
				record.SetString(0, instance.Name);
				if (instance.CompanyCode != null)
					record.SetString(1, instance.CompanyCode);
				else
					record.SetDBNull(1);
				if (instance.UserCode != null)
					record.SetString(2, instance.UserCode);
				else
					record.SetDBNull(2);
				record.SetGuid(3, instance.UniqueId);
				if (instance.ExecutionUniqueId.HasValue)
					record.SetGuid(4, instance.ExecutionUniqueId.Value);
				else
					record.SetDBNull(4);
				if (instance.ExecutionTime.HasValue)
					record.SetInt32(5, instance.ExecutionTime.Value);
				else
					record.SetDBNull(5);
				// PersistOrder is copied from the entity as it is.
				record.SetInt32(6, instance.PersistOrder);

				// This runs after all seven columns are set, just before the row is yielded.
				instance.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
