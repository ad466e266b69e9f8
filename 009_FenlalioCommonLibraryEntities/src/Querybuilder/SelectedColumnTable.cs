/*
 * Streams SelectedColumn entities as SqlDataRecord rows. The insert table writes five columns, and
 * the update table writes seven, adding Id, VersionNumber and a running row index. The delete
 * table simply hands a list of long ids to its base. Each enumerator builds one SqlDataRecord and
 * reuses it for every entity. Null strings and a null CustomQuerySelectedColumnsId become DBNull,
 * and the entity then adds its own values through PrepareDataRecord before the row is yielded.
 * Because the same record object is yielded each time, a consumer must read a row before
 * advancing.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using static System.Data.SqlDbType;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{ 
	public class SelectedColumnInsertTable : InsertTable<SelectedColumn>, IEnumerable<SqlDataRecord>
	{
		public SelectedColumnInsertTable() 
		{
		}

		public SelectedColumnInsertTable(IEnumerable<SelectedColumn> list) : base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The Set calls below address this layout by position, so indexes 0 to 4 must stay in
			// step with the column order declared here.
			var sqlDataRecord = new SqlDataRecord(
				new SqlMetaData("Title", NVarChar, 100L),
				new SqlMetaData("Path", NVarChar, 250L),
				new SqlMetaData("LabelPath", NVarChar, 250L),
				new SqlMetaData("CustomQuerySelectedColumns", BigInt),
				new SqlMetaData("PersistOrder", Int));
			foreach (var entity in this)
			{
				if (entity.Title != null)
					sqlDataRecord.SetString(0, entity.Title);
				else
					sqlDataRecord.SetDBNull(0);
				if (entity.Path != null)
					sqlDataRecord.SetString(1, entity.Path);
				else
					sqlDataRecord.SetDBNull(1);
				if (entity.LabelPath != null)
					sqlDataRecord.SetString(2, entity.LabelPath);
				else
					sqlDataRecord.SetDBNull(2);
				// The parent id is nullable, so the cast to long only happens when a value is
				// present; otherwise the column gets DBNull.
				if (entity.CustomQuerySelectedColumnsId != null)
					sqlDataRecord.SetInt64(3, (long)entity.CustomQuerySelectedColumnsId);
				else
					sqlDataRecord.SetDBNull(3);
				sqlDataRecord.SetInt32(4, entity.PersistOrder);
				
				// This runs after the fixed columns are filled, so any value it writes to one of
				// them replaces the one set above.
				entity.PrepareDataRecord(sqlDataRecord);
				yield return sqlDataRecord;
			}
		}
	}

	public class SelectedColumnUpdateTable : UpdateTable<SelectedColumn>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// The row index lives on the instance, not in the enumerator, so overlapping enumerations
		/// of one table advance the same value.
		/// </summary>
		int counter;

		public SelectedColumnUpdateTable() 
		{
		}

		public SelectedColumnUpdateTable(IEnumerable<SelectedColumn> list) : base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var sqlDataRecord = new SqlDataRecord(
				new SqlMetaData("Title", NVarChar, 100L),
				new SqlMetaData("Path", NVarChar, 250L),
				new SqlMetaData("LabelPath", NVarChar, 250L),
				new SqlMetaData("Id", BigInt),
				new SqlMetaData("CustomQuerySelectedColumns", BigInt),
				new SqlMetaData("VersionNumber", Int),
				new SqlMetaData("RowIdx", Int));
			this.counter = 0;
			foreach (var entity in this)
			{
				if (entity.Title != null)
					sqlDataRecord.SetString(0, entity.Title);
				else
					sqlDataRecord.SetDBNull(0);
				if (entity.Path != null)
					sqlDataRecord.SetString(1, entity.Path);
				else
					sqlDataRecord.SetDBNull(1);
				if (entity.LabelPath != null)
					sqlDataRecord.SetString(2, entity.LabelPath);
				else
					sqlDataRecord.SetDBNull(2);
				// Id is written without a null check, unlike the parent id in column 4.
				sqlDataRecord.SetInt64(3, entity.Id);
				if (entity.CustomQuerySelectedColumnsId != null)
					sqlDataRecord.SetInt64(4, (long)entity.CustomQuerySelectedColumnsId);
				else
					sqlDataRecord.SetDBNull(4);
				sqlDataRecord.SetInt32(5, entity.VersionNumber);
				// counter is reset at the start of each enumeration, so every pass numbers its rows
				// from 0.
				sqlDataRecord.SetInt32(6, this.counter++);
				entity.PrepareDataRecord(sqlDataRecord);
				yield return sqlDataRecord;
			}
		}
	}
   
	public class SelectedColumnDeleteTable : DeleteTable
    	{
        	public SelectedColumnDeleteTable(IEnumerable<long> items) : base(items)
        	{
       		}
    	}
}
