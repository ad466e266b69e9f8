/*
 * Turns LovMasterItem entities into SqlDataRecord rows for a bulk update, and wraps ids for
 * deletion. For each entity, the update table writes Key, Label, Id, the LovMasterItems reference,
 * VersionNumber and a running RowIdx into one reused record. The delete table only passes its ids
 * on to DeleteTable.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Transactions;
    using System.Data.Common;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    
    public class LovMasterItemUpdateTable: Fenlalio.CommonLibrary.Entities.UpdateTable<LovMasterItem>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        /// <summary>
        /// Row index source; it is reset at the start of each enumeration, so every pass numbers
        /// from 0.
        /// </summary>
        private int counter = 0;

        public LovMasterItemUpdateTable() : base()
        {
        }
        
        public LovMasterItemUpdateTable(IEnumerable<LovMasterItem> list) : base(list)
        {
        } 

        /// <summary>
        /// This is an explicit interface implementation, so the rows are reached only through
        /// IEnumerable&lt;SqlDataRecord&gt;. The body is an iterator and runs lazily as rows are
        /// pulled.
        /// </summary>
        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // A single record is reused for every row, so each yielded row must be consumed before
            // the next MoveNext overwrites it.
            SqlDataRecord record = new SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("Key", SqlDbType.NVarChar, 20L), new Microsoft.SqlServer.Server.SqlMetaData("Label", SqlDbType.NVarChar, 100L)
            , new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt), new Microsoft.SqlServer.Server.SqlMetaData("LovMasterItems", SqlDbType.BigInt)
            , new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int), new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int));
            counter = 0;
            foreach(LovMasterItem item in this)
            {
                record.SetString(0, item.Key);
                record.SetString(1, item.Label);
                record.SetInt64(2, item.Id);
                // An item with no parent reference sends DBNull in the LovMasterItems column.
                if(item.LovMasterItemsId.HasValue)
                {
                    record.SetInt64(3, item.LovMasterItemsId.Value);
                } else {
                    record.SetDBNull(3);
                }
                record.SetInt32(4, item.VersionNumber);
                // The post-increment gives the first row 0, so three items get RowIdx 0, 1 and 2
                // in list order.
                record.SetInt32(5, counter++);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

    public class LovMasterItemDeleteTable: Fenlalio.CommonLibrary.Entities.DeleteTable
    {

        /// <summary>
        /// The ids go to the base constructor unchanged.
        /// </summary>
        public LovMasterItemDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
    
}
