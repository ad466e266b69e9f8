/*
 * Streams MailContact items as SqlDataRecord rows for an update, like the insert table but also
 * carrying each contact's Id, VersionNumber and a RowIdx. RowIdx comes from the counter field,
 * reset to zero when enumeration starts and incremented per row, so rows are numbered in the order
 * the UpdateTable base yields them. A single record is reused across rows, and nullable columns
 * are explicitly set to DBNull.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using System.Collections.Generic;
    using Microsoft.SqlServer.Server;

    public class MailContactUpdateTable : UpdateTable<MailContact>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Reset at the start of each enumeration, so every pass numbers rows from zero.
        /// </summary>
        private int counter;

        public MailContactUpdateTable() {}

        public MailContactUpdateTable(IEnumerable<MailContact> list) : base(list) {}

        System.Collections.Generic.IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column order fixes the ordinals used by the setters below, from 0 for EmailAddress
            // to 6 for RowIdx, so inserting a column means shifting every later index.
            SqlDataRecord rec = new SqlDataRecord(new SqlMetaData("EmailAddress", System.Data.SqlDbType.NVarChar, 256),
                                                                                                    new SqlMetaData("DisplayName", System.Data.SqlDbType.NVarChar, 256),
                                                                                                    new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
                                                                                                    new SqlMetaData("MailMessageReceivers", System.Data.SqlDbType.BigInt),
                                                                                                    new SqlMetaData("MailMessageSender", System.Data.SqlDbType.BigInt),
                                                                                                    new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                                                                                                    new SqlMetaData("RowIdx", System.Data.SqlDbType.Int));
            counter = 0;
            foreach (var item in this)
            {
                rec.SetString(0, item.EmailAddress);
                if (item.DisplayName != null) rec.SetString(1, item.DisplayName);
                else rec.SetDBNull(1);
                // Id and VersionNumber are written without a null check, unlike the optional
                // reference columns.
                rec.SetInt64(2, item.Id);
                if (item.MailMessageReceiversId != null) rec.SetInt64(3, item.MailMessageReceiversId.Value);
                else rec.SetDBNull(3);
                if (item.MailMessageSenderId != null) rec.SetInt64(4, item.MailMessageSenderId.Value);
                else rec.SetDBNull(4);
                rec.SetInt32(5, item.VersionNumber);
                // Post-increment writes the current value and then advances, so three contacts get
                // RowIdx 0, 1 and 2.
                rec.SetInt32(6, counter++);

                // Called only after all seven columns are set, so the item acts on the fully
                // filled record just before it is yielded.
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }
}
