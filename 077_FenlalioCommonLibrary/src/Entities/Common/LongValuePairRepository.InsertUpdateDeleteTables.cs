/*
 * Turns lists of LongValuePair items into rows of SqlDataRecord so SqlClient can stream them as
 * table-valued parameters for insert and update, and wraps Int64 keys for delete. Both enumerators
 * build one record with a fixed column layout, fill it per item, let the item adjust it, then
 * yield it. The column order in the metadata must match the index used by each setter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class LongValuePairRepository : LongValuePairRepositoryGenerated
    {
        /// <summary>
        /// The database name is passed to the generated base unchanged.
        /// </summary>
        public LongValuePairRepository(string databaseName)
            : base(databaseName)
        { }
    }

    public class LongValuePairInsertTable : InsertTable<LongValuePair>, IEnumerable<SqlDataRecord>
    {
        public LongValuePairInsertTable()
            : base()
        { }

        public LongValuePairInsertTable(IEnumerable<LongValuePair> list)
            : base(list)
        { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created per enumeration and overwritten for every item, so each
            // yielded row must be consumed before the enumerator advances.
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData[]  
				{
					new SqlMetaData("Key", SqlDbType.BigInt),
                    new SqlMetaData("Value", SqlDbType.NVarChar, 4000),
                    new SqlMetaData("PersistOrder", SqlDbType.Int),
                    
                });

            foreach (LongValuePair i in this)
            {
                record.SetInt64(0, i.Key);

                // A null Value is written as DBNull, not as an empty string.
                if (i.Value != null)
                {
                    record.SetString(1, i.Value);
                }
                else
                {
                    record.SetDBNull(1); ;
                }

                record.SetInt32(2, i.PersistOrder);
                
                // Runs after all three columns are filled, just before the row is yielded.
                i.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

    public class LongValuePairUpdateTable : UpdateTable<LongValuePair>, IEnumerable<SqlDataRecord>
    {
        private int counter = 0;

        public LongValuePairUpdateTable()
            : base()
        { }

        public LongValuePairUpdateTable(IEnumerable<LongValuePair> list)
            : base(list)
        { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Update rows carry Id and VersionNumber, and RowIdx replaces PersistOrder.
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData[]  
				{
					new SqlMetaData("Key", SqlDbType.BigInt),
                    new SqlMetaData("Value", SqlDbType.NVarChar, 4000),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int),
                });

			counter = 0;
			foreach (LongValuePair i in this)
			{
				record.SetInt64(0, i.Key);

				if (i.Value != null)
                {
                    record.SetString(1, i.Value);
                }
                else
                {
                    record.SetDBNull(1); ;
                }

                // With three items, RowIdx comes out as 0, 1 and 2, in enumeration order.
                record.SetInt64(2, i.Id);
                record.SetInt32(3, i.VersionNumber);
                // RowIdx is reset at the start of each enumeration, so a second pass restarts at
                // zero.
                record.SetInt32(4, counter++);
                
				i.PrepareDataRecord(record);
				yield return record;
			}
		}
    }
    
    public class LongValuePairDeleteTable : DeleteTable
    {
        /// <summary>
        /// Delete needs only the Int64 keys, which go straight to the base table.
        /// </summary>
        public LongValuePairDeleteTable(IEnumerable<Int64> items)
            : base(items)
        { }
    }
}
