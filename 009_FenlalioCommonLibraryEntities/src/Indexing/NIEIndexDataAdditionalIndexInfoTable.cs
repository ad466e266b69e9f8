/*
 * Turns NIEIndexDataAdditionalIndexInfo items into streams of SqlDataRecord rows for table-valued
 * bulk insert and update, and wraps a list of Int64 ids for deletion. Each enumerator builds one
 * SqlDataRecord whose column layout is fixed by its SqlMetaData array. For every item it
 * overwrites the columns by ordinal, lets the item adjust the record through PrepareDataRecord,
 * and yields the same object again. The insert layout ends with PersistOrder, while the update
 * layout carries Id, VersionNumber and a RowIdx counter instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Indexing
{
    public class NIEIndexDataAdditionalIndexInfoInsertTable : InsertTable<NIEIndexDataAdditionalIndexInfo>, IEnumerable<SqlDataRecord>
    {
        public NIEIndexDataAdditionalIndexInfoInsertTable() : base() { }
        public NIEIndexDataAdditionalIndexInfoInsertTable(IEnumerable<NIEIndexDataAdditionalIndexInfo> list) : base(list) { }


        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created and reused for every row, so a yielded record holds that row's
            // values only until the enumerator advances; ordinals 0 to 3 in the setters below are
            // positions in this metadata list.
            var rec = new SqlDataRecord(     
            //Mapping table types to SQL types
            new SqlMetaData("GlobalIndexSearchVisibilityType", SqlDbType.Int),
            new SqlMetaData("UserCodes", SqlDbType.NVarChar, SqlMetaData.Max),
            new SqlMetaData("AdditionalIndexInfo", SqlDbType.BigInt),
            new SqlMetaData("PersistOrder", SqlDbType.Int)
            );

            foreach (NIEIndexDataAdditionalIndexInfo instance in this)
            {
                rec.SetInt32(0, (int)instance.GlobalIndexSearchVisibilityType);
                rec.SetString(1, instance.UserCodes);

                // A null AdditionalIndexInfoId is sent as DBNull instead of being cast, because
                // casting a null value to long would throw.
                if (instance.AdditionalIndexInfoId != null)
                    rec.SetInt64(2, (long)instance.AdditionalIndexInfoId);
                else
                    rec.SetDBNull(2);

                rec.SetInt32(3, instance.PersistOrder);

                // Runs after all four columns are filled, so the item receives a complete row
                // before it is yielded.
                instance.PrepareDataRecord(rec);
                yield return rec;
            }
        }

        
    }

    public class NIEIndexDataAdditionalIndexInfoUpdateTable : UpdateTable<NIEIndexDataAdditionalIndexInfo>, IEnumerable<SqlDataRecord>
    {
        public NIEIndexDataAdditionalIndexInfoUpdateTable() : base() { }
        public NIEIndexDataAdditionalIndexInfoUpdateTable(IEnumerable<NIEIndexDataAdditionalIndexInfo> list) : base(list) { }

        /// <summary>
        /// The counter is a field, not a local; it is reset at the start of each enumeration, so
        /// every pass gives RowIdx values 0..n-1.
        /// </summary>
        int counter = 0;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 5 below follow this order; Id at ordinal 2 is written with no null
            // branch, unlike AdditionalIndexInfo at ordinal 3.
            var rec = new SqlDataRecord(     
            //Mapping table types to SQL types
            new SqlMetaData("GlobalIndexSearchVisibilityType", SqlDbType.Int),
            new SqlMetaData("UserCodes", SqlDbType.NVarChar, SqlMetaData.Max),
            new SqlMetaData("Id", SqlDbType.BigInt),
            new SqlMetaData("AdditionalIndexInfo", SqlDbType.BigInt),
            new SqlMetaData("VersionNumber", SqlDbType.Int),
            new SqlMetaData("RowIdx", SqlDbType.Int)
        );

            counter = 0;
            foreach (NIEIndexDataAdditionalIndexInfo instance in this)
            {
        
                rec.SetInt32(0, (int)instance.GlobalIndexSearchVisibilityType);
                rec.SetString(1, instance.UserCodes);
                rec.SetInt64(2, instance.Id);

                if (instance.AdditionalIndexInfoId != null)
                    rec.SetInt64(3, (long)instance.AdditionalIndexInfoId);
                else
                    rec.SetDBNull(3);

                rec.SetInt32(4, instance.VersionNumber);
                // RowIdx is the zero-based position in enumeration order. For three rows it takes
                // the values 0, 1 and 2 on every pass.
                rec.SetInt32(5, counter);
                counter++;

                instance.PrepareDataRecord(rec);
                yield return rec;
            }
        }

 
    }

    /// <summary>
    /// Adds no columns of its own and passes the ids straight to the base DeleteTable.
    /// </summary>
    public class NIEIndexDataAdditionalIndexInfoDeleteTable : DeleteTable
    {
        public NIEIndexDataAdditionalIndexInfoDeleteTable(IEnumerable<Int64> items) : base(items)
        {
        }
    }


}
