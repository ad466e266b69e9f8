/*
 * Streams MetaObjectContext items as SqlDataRecord rows, the form SQL Server table-valued
 * parameters take.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class MetaObjectContextInsertTable : InsertTable<MetaObjectContext>, IEnumerable<SqlDataRecord>
    {
        public MetaObjectContextInsertTable()
            : base()
        { }

        public MetaObjectContextInsertTable(IEnumerable<MetaObjectContext> list) : base(list)
        { }

        /// <summary>
        /// Yields one row per item in the table's own enumeration order, and nothing runs until a
        /// caller iterates.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column order here fixes the ordinals used by the Set calls below, so adding or
            // moving a column means renumbering them.
            var record = new SqlDataRecord(
            new SqlMetaData("CompanyCode",SqlDbType.NVarChar,50)
            , new SqlMetaData("Name",SqlDbType.NVarChar,300)
            , new SqlMetaData("ObjectClassName",SqlDbType.NVarChar,300)
            , new SqlMetaData("FieldName",SqlDbType.NVarChar,300)
            , new SqlMetaData("MetaObjectContextOption",SqlDbType.Int)
			, new SqlMetaData("Deleted",SqlDbType.Bit)
			, new SqlMetaData("Value",SqlDbType.NVarChar,3000)
            , new SqlMetaData("ActivationState",SqlDbType.Int)
			, new SqlMetaData("PersistOrder",SqlDbType.Int)
			);
            // A single record instance is overwritten and yielded for every item, so a consumer
            // must read each row before asking for the next.
            foreach (MetaObjectContext item in this)
            {
                record.SetString(0,item.CompanyCode);
                record.SetString(1,item.Name);
                record.SetString(2,item.ObjectClassName);
                record.SetString(3,item.FieldName);
                record.SetInt32(4,(int)item.MetaObjectContextOption);
                // Deleted and Value may be null and then send DBNull, while the other columns are
                // written without that check.
                if(item.Deleted != null)
                {
                    record.SetBoolean(5,item.Deleted.Value);
                } else {
                    record.SetDBNull(5);
                }
                if(item.Value != null)
                {
                    record.SetString(6,item.Value);
                } else {
                    record.SetDBNull(6);
                }
                record.SetInt32(7,(int)item.ActivationState);
                record.SetInt32(8,item.PersistOrder);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
