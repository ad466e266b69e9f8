/*
 * Turns a list of LovMasterItem entities into SqlDataRecord rows, one per item, with the columns
 * Key, Label, LovMasterItems and PersistOrder, so the items can be sent together as a table-valued
 * parameter.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;


namespace Fenlalio.CommonLibrary.Entities.Common {
    public class LovMasterItemInsertTable : InsertTable<LovMasterItem>, IEnumerable<SqlDataRecord> {
        #region Constructors
        public LovMasterItemInsertTable() : base() {
        }
        public LovMasterItemInsertTable(IEnumerable<LovMasterItem> list) : base(list) {
        }
        #endregion
        #region IEnumerable<SqlDataRecord> Members
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
            // One record is reused and overwritten for every row, so each yielded row must be
            // consumed before the next is requested.
            SqlDataRecord sqlRecord = new SqlDataRecord(  new SqlMetaData("Key", SqlDbType.NVarChar, 20),new SqlMetaData("Label", SqlDbType.NVarChar, 100),new SqlMetaData("LovMasterItems", SqlDbType.BigInt),new SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach (LovMasterItem item in this) {
				sqlRecord.SetString(0, item.Key);
				sqlRecord.SetString(1, item.Label);
				// A missing LovMasterItemsId is written as DBNull.
				if (item.LovMasterItemsId != null) sqlRecord.SetInt64(2, item.LovMasterItemsId.Value); else sqlRecord.SetDBNull(2);
				sqlRecord.SetInt32(3, item.PersistOrder);
				// Runs after the four columns are set and before the row is yielded.
				item.PrepareDataRecord(sqlRecord);
                yield return sqlRecord;
            }
        }
        #endregion        
    }
}
