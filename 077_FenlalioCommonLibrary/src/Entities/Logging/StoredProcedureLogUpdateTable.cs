/*
 * Streams stored procedure log entities as SqlDataRecord rows for an update table-valued
 * parameter. Unlike the insert table, it carries Id and VersionNumber and numbers the rows with
 * RowIdx instead of PersistOrder. One record is reused for every row, so each yielded row must be
 * read before the next move.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class StoredProcedureLogUpdateTable: UpdateTable<StoredProcedureLog>, IEnumerable<SqlDataRecord>
	{
	    /// <summary>
	    /// Holds the next RowIdx. As a field rather than a local, it belongs to the table instance
	    /// and keeps its last value after an enumeration ends.
	    /// </summary>
	    int counter;

		public StoredProcedureLogUpdateTable()
		{
		}

		public StoredProcedureLogUpdateTable(IEnumerable<StoredProcedureLog> list) : base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// With Id at ordinal 3, every later column sits one ordinal higher than in the insert
			// table, for example ExecutionTime at 6 instead of 5.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("Name", SqlDbType.NVarChar, 200),
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("UserCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("UniqueId", SqlDbType.UniqueIdentifier),
				new SqlMetaData("ExecutionUniqueId", SqlDbType.UniqueIdentifier),
				new SqlMetaData("ExecutionTime", SqlDbType.Int),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)
			);
			counter = 0;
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
				// Id and VersionNumber are non-nullable and are written without a DB null branch.
				record.SetInt64(3, instance.Id);
				record.SetGuid(4, instance.UniqueId);
				if (instance.ExecutionUniqueId.HasValue)
					record.SetGuid(5, instance.ExecutionUniqueId.Value);
				else
					record.SetDBNull(5);
				if (instance.ExecutionTime.HasValue)
					record.SetInt32(6, instance.ExecutionTime.Value);
				else
					record.SetDBNull(6);
				record.SetInt32(7, instance.VersionNumber);
			    // RowIdx numbers rows in send order, for example 0, 1, 2 for three entities. The
			    // counter is reset at the start of each enumeration.
			    record.SetInt32(8, counter);
				counter++;

				// This runs after all nine columns, RowIdx included, are set.
				instance.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
