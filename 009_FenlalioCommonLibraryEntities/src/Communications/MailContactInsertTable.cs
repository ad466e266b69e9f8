/*
 * Streams MailContact items as SqlDataRecord rows, the row type a SQL Server table-valued
 * parameter consumes. Enumerating through the SqlDataRecord interface walks the contacts held by
 * the InsertTable base and fills one record per contact, writing DBNull for missing optional
 * fields.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using System.Collections.Generic;
    using Microsoft.SqlServer.Server;

    public class MailContactInsertTable : InsertTable<MailContact>, IEnumerable<SqlDataRecord>
    {
        public MailContactInsertTable() {}

        public MailContactInsertTable(IEnumerable<MailContact> list) : base(list) {}

        System.Collections.Generic.IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is built here and reused for every row, so each yield overwrites the same
            // instance and a consumer must read a row before advancing.
            SqlDataRecord rec = new SqlDataRecord(new SqlMetaData("EmailAddress", System.Data.SqlDbType.NVarChar, 256),
                                                  new SqlMetaData("DisplayName", System.Data.SqlDbType.NVarChar, 256),
                                                  new SqlMetaData("MailMessageReceivers", System.Data.SqlDbType.BigInt),
                                                  new SqlMetaData("MailMessageSender", System.Data.SqlDbType.BigInt), 
                                                  new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int));
            foreach (var item in this)
            {
                rec.SetString(0, item.EmailAddress);
                // Nullable columns are cleared with SetDBNull explicitly, because the reused
                // record would otherwise keep the previous contact's value.
                if (item.DisplayName != null) rec.SetString(1, item.DisplayName);
                else rec.SetDBNull(1);
                if (item.MailMessageReceiversId != null) rec.SetInt64(2, item.MailMessageReceiversId.Value);
                else rec.SetDBNull(2);
                if (item.MailMessageSenderId != null) rec.SetInt64(3, item.MailMessageSenderId.Value);
                else rec.SetDBNull(3);
                rec.SetInt32(4, item.PersistOrder);

                // Called only after all five columns are set, so the item acts on the fully filled
                // record just before it is yielded.
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }
}
