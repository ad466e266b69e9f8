/*
 * Streams digest notification items as SqlDataRecord rows for a table-valued parameter used in
 * bulk inserts. A single record is built with a fixed column layout, refilled for each item,
 * handed to the item's PrepareDataRecord and then yielded. The repository's CreateInsertTable
 * starts from an empty instance.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using System.Collections.Generic;
    using System.Data;

    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Table-valued records used to bulk insert DigestNotificationItems.
    /// </summary>
    public class DigestNotificationItemInsertTable : InsertTable<DigestNotificationItem>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Starts empty; items are added later through the base InsertTable.
        /// </summary>
        public DigestNotificationItemInsertTable()
        {
        }

        /// <summary>
        /// Hands the items to the base InsertTable, which this class then enumerates.
        /// </summary>
        public DigestNotificationItemInsertTable(IEnumerable<DigestNotificationItem> list)
            : base(list)
        {
        }

        /// <summary>
        /// This enumeration is an explicit interface implementation, so callers get records only
        /// through IEnumerable&lt;SqlDataRecord&gt;. A plain foreach over the table, like the loop
        /// below, yields the items themselves.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 15 follow this declaration order. Names, types and lengths must match
            // the table type that the receiving procedure expects.
            var record = new SqlDataRecord(
                new SqlMetaData("State", SqlDbType.Int),
                new SqlMetaData("Timestamp", SqlDbType.DateTime2),
                new SqlMetaData("RetryCounter", SqlDbType.SmallInt),
                new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 400),
                new SqlMetaData("UserEmail", SqlDbType.NVarChar, 50),
                new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100),
                new SqlMetaData("InterestTitle", SqlDbType.NVarChar, 100),
                new SqlMetaData("ContentData", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("EventDescription", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("Periciodity", SqlDbType.Int),
                new SqlMetaData("AlertGroupId", SqlDbType.BigInt),
                new SqlMetaData("ResumeDigestOnly", SqlDbType.Bit),
                new SqlMetaData("AlertGroupCode", SqlDbType.Int),
                new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                new SqlMetaData("PersistOrder", SqlDbType.Int));

            // The same record object is yielded for every item and overwritten on the next step.
            // Consumers must read each row before advancing, because buffering the records (for
            // example with ToList) leaves every entry holding the last item's values.
            foreach (DigestNotificationItem item in this)
            {
                // Enum values are stored as their underlying int.
                record.SetInt32(0, (int)item.State);
                record.SetDateTime(1, item.Timestamp);
                record.SetInt16(2, item.RetryCounter);
                // Null strings are written as SQL NULL explicitly.
                if (item.ErrorMessage != null) record.SetString(3, item.ErrorMessage); else record.SetDBNull(3);
                if (item.CompanyCode != null) record.SetString(4, item.CompanyCode); else record.SetDBNull(4);
                if (item.UserEmail != null) record.SetString(5, item.UserEmail); else record.SetDBNull(5);
                if (item.ContentClassName != null) record.SetString(6, item.ContentClassName); else record.SetDBNull(6);
                if (item.InterestTitle != null) record.SetString(7, item.InterestTitle); else record.SetDBNull(7);
                if (item.ContentData != null) record.SetString(8, item.ContentData); else record.SetDBNull(8);
                if (item.EventDescription != null) record.SetString(9, item.EventDescription); else record.SetDBNull(9);
                record.SetInt32(10, (int)item.Periciodity);
                // A missing AlertGroupId becomes SQL NULL.
                if (item.AlertGroupId.HasValue) record.SetInt64(11, item.AlertGroupId.Value); else record.SetDBNull(11);
                record.SetBoolean(12, item.ResumeDigestOnly);
                record.SetInt32(13, (int)item.AlertGroupCode);
                record.SetString(14, item.UniqueIdentifier);
                record.SetInt32(15, item.PersistOrder);
                // Runs after all sixteen columns are set, so the item can inspect or overwrite
                // them before the row is yielded.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
