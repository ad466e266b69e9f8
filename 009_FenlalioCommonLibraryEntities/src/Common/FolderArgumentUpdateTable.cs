/*
 * Streams FolderArgument items as SqlDataRecord rows with six columns: Name, Value, Id, FolderId,
 * VersionNumber and RowIdx. The explicit IEnumerable<SqlDataRecord> enumerator builds one record.
 * For each item it then overwrites every column, lets the item adjust the record through
 * PrepareDataRecord, and yields it.
 */
using Microsoft.SqlServer.Server;
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Common {
    public class FolderArgumentUpdateTable : UpdateTable<FolderArgument>, IEnumerable<SqlDataRecord> {
        private int counter;

        public FolderArgumentUpdateTable() {
        }

        public FolderArgumentUpdateTable(IEnumerable<FolderArgument> list) : base(list) {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
            // This single record instance is reused for every row, so a consumer must read each
            // yielded record before advancing to the next one.
            SqlDataRecord recordToSend = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Value", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("FolderId", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int));

            counter = 0;
            foreach (FolderArgument item in this) {
                recordToSend.SetString(0, item.Name);
                recordToSend.SetString(1, item.Value);
                recordToSend.SetInt64(2, item.Id);
                // A FolderIdId with no value is sent as database NULL rather than zero.
                if (item.FolderIdId.HasValue) {
                   recordToSend.SetInt64(3, item.FolderIdId.Value);
                } else {
                    recordToSend.SetDBNull(3);
                }
                recordToSend.SetInt32(4, item.VersionNumber);
                // RowIdx comes from a field that is reset at the start of each enumeration, so
                // numbering starts at zero every time.
                recordToSend.SetInt32(5, counter++);
                item.PrepareDataRecord(recordToSend);
                yield return recordToSend;
            }
        }
    }
}
