/*
 * Turns a list of GlobalView entities into a stream of SqlDataRecord rows with seven fixed
 * columns, in the shape of a SQL Server table-valued parameter. The enumerator builds the column
 * metadata once, then fills and yields one record per entity, in the order the base InsertTable
 * enumerates them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class GlobalViewInsertTable : InsertTable<GlobalView>, IEnumerable<SqlDataRecord>
    {
        public GlobalViewInsertTable() {}

        public GlobalViewInsertTable(IEnumerable<GlobalView> list) : base(list) {}

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
			SqlMetaData[] columns = new SqlMetaData[7];
            columns[ 0] = new SqlMetaData( "ObjectType", SqlDbType.Int ); 
			columns[ 1] = new SqlMetaData( "ObjectId", SqlDbType.BigInt ); 
			columns[ 2] = new SqlMetaData( "CompanyCode", SqlDbType.NVarChar, 50 ); 
			columns[ 3] = new SqlMetaData( "UserCode", SqlDbType.NVarChar, 50 ); 
			columns[ 4] = new SqlMetaData( "ObjectVersion", SqlDbType.Int ); 
			columns[ 5] = new SqlMetaData( "ViewDateTime", SqlDbType.DateTime2 ); 
			columns[ 6] = new SqlMetaData("PersistOrder", SqlDbType.Int);
			// One record instance is reused for every row, so a consumer must read each yielded
			// record before moving on; any kept reference shows only the last entity's values.
			var record = new SqlDataRecord(columns);
            foreach (GlobalView structure in this)
            {
				record.SetInt32(0, (Int32)structure.@ObjectType);
				record.SetInt64(1, structure.@ObjectId);
				record.SetString(2, structure.@CompanyCode);
				record.SetString(3, structure.@UserCode);
				// A missing version or view time is written as DBNull rather than a default value.
				if (structure.@ObjectVersion.HasValue) record.SetInt32(4, structure.@ObjectVersion.Value); 
				else record.SetDBNull(4);
				if (structure.@ViewDateTime.HasValue) record.SetDateTime(5, structure.@ViewDateTime.Value); 
				else record.SetDBNull(5);
				record.SetInt32(6, structure.PersistOrder);
				structure.PrepareDataRecord(record);
				yield return record;
            }
        }

        #endregion
    }
}
