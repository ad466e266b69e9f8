/*
 * Turns InboxItem collections into streams of SqlDataRecord rows, the form ADO.NET accepts for
 * table-valued parameters, and wraps a list of long ids for deletes. The insert and update tables
 * each build one record with a fixed column layout. They then walk the items they hold, overwrite
 * that record's fields for each item and yield it. Null reference or nullable values become
 * DBNull, and each item's PrepareDataRecord sees the record last, before it is yielded. The update
 * layout swaps PersistOrder for Id, VersionNumber and a RowIdx that restarts at 0 on every
 * enumeration.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    #region Insert

    /// <summary>
    /// Exposes the same held items a second way, as SqlDataRecord rows in the insert column layout,
    /// through an explicit interface implementation.
    /// </summary>
    public class InboxItemInsertTable : InsertTable<InboxItem>, IEnumerable<SqlDataRecord>
    {
        public InboxItemInsertTable() { }

        /// <summary>
        /// The items come from the base table, which this class only reads when it is enumerated as
        /// records.
        /// </summary>
        public InboxItemInsertTable(IEnumerable<InboxItem> list) : base(list) { }

        /// <summary>
        /// Being an iterator, nothing here runs until the first MoveNext, and each call to
        /// GetEnumerator starts a fresh pass with its own record.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The ordinal passed to every Set call below is the position of a column in this list,
            // so adding, removing or reordering a column means renumbering every later Set call.
            var sqlDataRecord = new SqlDataRecord(new SqlMetaData("State", SqlDbType.Int),
                                                  new SqlMetaData("Timestamp", SqlDbType.DateTime2),
                                                  new SqlMetaData("AcknowledgeType", SqlDbType.Int),
                                                  new SqlMetaData("RetryCounter", SqlDbType.SmallInt),
                                                  new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max),
                                                  new SqlMetaData("GlobalIdentifier", SqlDbType.UniqueIdentifier),
                                                  new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 400),
                                                  new SqlMetaData("UserCode", SqlDbType.NVarChar, 50),
                                                  new SqlMetaData("ContentType", SqlDbType.Int),
                                                  new SqlMetaData("OriginalContentType", SqlDbType.Int),
                                                  new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100),
                                                  new SqlMetaData("ContentData", SqlDbType.NVarChar, SqlMetaData.Max),
                                                  new SqlMetaData("IsExternalTransaction", SqlDbType.Bit),
                                                  new SqlMetaData("ObjectUniqueId", SqlDbType.NVarChar, 100),
                                                  new SqlMetaData("ExternalId", SqlDbType.NVarChar, 100),
                                                  new SqlMetaData("InternalId", SqlDbType.NVarChar, 100),
                                                  new SqlMetaData("EventDescription", SqlDbType.NVarChar, SqlMetaData.Max),
                                                  new SqlMetaData("EventType", SqlDbType.Int),
                                                  new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 100),
                                                  new SqlMetaData("Priority", SqlDbType.Int),
                                                  new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                                                  new SqlMetaData("PersistOrder", SqlDbType.Int)
                                                 );

            // A plain foreach over this uses the item enumerator of the base, not the record
            // enumerator, so it walks InboxItem objects; with no items, nothing is yielded.
            foreach (var item in this)
            {
                // Enum values are stored as their int value.
                sqlDataRecord.SetInt32(0, (int)item.State);
                sqlDataRecord.SetDateTime(1, item.Timestamp);
                sqlDataRecord.SetInt32(2, (int)item.AcknowledgeType);
                sqlDataRecord.SetInt16(3, item.RetryCounter);
                // Each nullable column is written on every row, either the value or DBNull,
                // because the record is reused and would otherwise keep the previous item's value.
                if (item.ErrorMessage != null) { sqlDataRecord.SetString(4, item.ErrorMessage); } else { sqlDataRecord.SetDBNull(4); }
                sqlDataRecord.SetGuid(5, item.GlobalIdentifier);
                if (item.CompanyCode != null) { sqlDataRecord.SetString(6, item.CompanyCode); } else { sqlDataRecord.SetDBNull(6); }
                if (item.UserCode != null) { sqlDataRecord.SetString(7, item.UserCode); } else { sqlDataRecord.SetDBNull(7); }
                sqlDataRecord.SetInt32(8, (int)item.ContentType);
                // A null OriginalContentType goes out as DBNull; otherwise it is cast to its int
                // value.
                if (item.OriginalContentType != null) { sqlDataRecord.SetInt32(9, (int)item.OriginalContentType); } else { sqlDataRecord.SetDBNull(9); }
                if (item.ContentClassName != null) { sqlDataRecord.SetString(10, item.ContentClassName); } else { sqlDataRecord.SetDBNull(10); }
                // ContentData has no null branch here, unlike the optional string columns around
                // it.
                sqlDataRecord.SetString(11, item.ContentData);
                sqlDataRecord.SetBoolean(12, item.IsExternalTransaction);
                if (item.ObjectUniqueId != null) { sqlDataRecord.SetString(13, item.ObjectUniqueId); } else { sqlDataRecord.SetDBNull(13); }
                if (item.ExternalId != null) { sqlDataRecord.SetString(14, item.ExternalId); } else { sqlDataRecord.SetDBNull(14); }
                if (item.InternalId != null) { sqlDataRecord.SetString(15, item.InternalId); } else { sqlDataRecord.SetDBNull(15); }
                if (item.EventDescription != null) { sqlDataRecord.SetString(16, item.EventDescription); } else { sqlDataRecord.SetDBNull(16); }
                if (item.EventType != null) { sqlDataRecord.SetInt32(17, (int)item.EventType); } else { sqlDataRecord.SetDBNull(17); }
                if (item.ContentFilename != null) { sqlDataRecord.SetString(18, item.ContentFilename); } else { sqlDataRecord.SetDBNull(18); }

                // The last three columns of the insert layout are written without null checks.
                sqlDataRecord.SetInt32(19, (int)item.Priority);
                sqlDataRecord.SetString(20, item.UniqueIdentifier);
                // PersistOrder sits only in the insert layout; the update layout uses RowIdx in a
                // similar last position instead.
                sqlDataRecord.SetInt32(21, item.PersistOrder);

                // Called after all standard columns are set, so any ordinal it writes replaces the
                // value set above for this row.
                item.PrepareDataRecord(sqlDataRecord);
                // The same record instance is yielded for every item, so a consumer must read a
                // row before advancing, since the next MoveNext overwrites it.
                yield return sqlDataRecord;
            }
        }
    }
    #endregion

    #region Update
    /// <summary>
    /// Same pattern as the insert table, but with a 24-column layout that identifies existing rows
    /// by Id and carries VersionNumber and a batch position.
    /// </summary>
    public class InboxItemUpdateTable : UpdateTable<InboxItem>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// This is reset at the start of each enumeration, so every pass numbers its rows from 0.
        /// </summary>
        private int counter;

        public InboxItemUpdateTable() { }
        public InboxItemUpdateTable(IEnumerable<InboxItem> list) : base(list) { }

        /// <summary>
        /// Ordinals here differ from the insert table from 20 on, because Id is inserted at 20 and
        /// shifts UniqueIdentifier to 21.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Columns 0 to 19 match the insert layout one for one. Id, UniqueIdentifier,
            // VersionNumber and RowIdx follow, and their order must match the ordinals 20 to 23
            // used below.
            var sqlDataRecord = new SqlDataRecord(new SqlMetaData("State", SqlDbType.Int),
                                                  new SqlMetaData("Timestamp", SqlDbType.DateTime2),
                                                  new SqlMetaData("AcknowledgeType", SqlDbType.Int),
                                                  new SqlMetaData("RetryCounter", SqlDbType.SmallInt),
                                                  new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max),
                                                  new SqlMetaData("GlobalIdentifier", SqlDbType.UniqueIdentifier),
                                                  new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 400),
                                                  new SqlMetaData("UserCode", SqlDbType.NVarChar, 50),
                                                  new SqlMetaData("ContentType", SqlDbType.Int),
                                                  new SqlMetaData("OriginalContentType", SqlDbType.Int),
                                                  new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100),
                                                  new SqlMetaData("ContentData", SqlDbType.NVarChar, SqlMetaData.Max),
                                                  new SqlMetaData("IsExternalTransaction", SqlDbType.Bit),
                                                  new SqlMetaData("ObjectUniqueId", SqlDbType.NVarChar, 100),
                                                  new SqlMetaData("ExternalId", SqlDbType.NVarChar, 100),
                                                  new SqlMetaData("InternalId", SqlDbType.NVarChar, 100),
                                                  new SqlMetaData("EventDescription", SqlDbType.NVarChar, SqlMetaData.Max),
                                                  new SqlMetaData("EventType", SqlDbType.Int),
                                                  new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 100),
                                                  new SqlMetaData("Priority", SqlDbType.Int),
                                                  new SqlMetaData("Id", SqlDbType.BigInt),

                                                  new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                                                  new SqlMetaData("VersionNumber", SqlDbType.Int),
                                                  new SqlMetaData("RowIdx", SqlDbType.Int)
                                                 );

            // The reset runs on the first MoveNext of a pass rather than at construction, because
            // the method body is an iterator.
            counter = 0;
            // As with inserts, foreach over this yields InboxItem objects from the base, and an
            // empty table yields no records.
            foreach (var item in this)
            {
                sqlDataRecord.SetInt32(0, (int)item.State);
                sqlDataRecord.SetDateTime(1, item.Timestamp);
                sqlDataRecord.SetInt32(2, (int)item.AcknowledgeType);
                sqlDataRecord.SetInt16(3, item.RetryCounter);
                if (item.ErrorMessage != null) { sqlDataRecord.SetString(4, item.ErrorMessage); } else { sqlDataRecord.SetDBNull(4); }
                sqlDataRecord.SetGuid(5, item.GlobalIdentifier);
                if (item.CompanyCode != null) { sqlDataRecord.SetString(6, item.CompanyCode); } else { sqlDataRecord.SetDBNull(6); }
                if (item.UserCode != null) { sqlDataRecord.SetString(7, item.UserCode); } else { sqlDataRecord.SetDBNull(7); }
                sqlDataRecord.SetInt32(8, (int)item.ContentType);
                if (item.OriginalContentType != null) { sqlDataRecord.SetInt32(9, (int)item.OriginalContentType); } else { sqlDataRecord.SetDBNull(9); }
                if (item.ContentClassName != null) { sqlDataRecord.SetString(10, item.ContentClassName); } else { sqlDataRecord.SetDBNull(10); }
                sqlDataRecord.SetString(11, item.ContentData);
                sqlDataRecord.SetBoolean(12, item.IsExternalTransaction);
                if (item.ObjectUniqueId != null) { sqlDataRecord.SetString(13, item.ObjectUniqueId); } else { sqlDataRecord.SetDBNull(13); }
                if (item.ExternalId != null) { sqlDataRecord.SetString(14, item.ExternalId); } else { sqlDataRecord.SetDBNull(14); }
                if (item.InternalId != null) { sqlDataRecord.SetString(15, item.InternalId); } else { sqlDataRecord.SetDBNull(15); }
                if (item.EventDescription != null) { sqlDataRecord.SetString(16, item.EventDescription); } else { sqlDataRecord.SetDBNull(16); }
                if (item.EventType != null) { sqlDataRecord.SetInt32(17, (int)item.EventType); } else { sqlDataRecord.SetDBNull(17); }
                if (item.ContentFilename != null) { sqlDataRecord.SetString(18, item.ContentFilename); } else { sqlDataRecord.SetDBNull(18); }
                sqlDataRecord.SetInt32(19, (int)item.Priority);
                // Id is written as a 64-bit value into the BigInt column, the same long type the
                // delete table takes.
                sqlDataRecord.SetInt64(20, item.Id);

                sqlDataRecord.SetString(21, item.UniqueIdentifier);
                // VersionNumber travels with the row and is written unchanged from the item.
                sqlDataRecord.SetInt32(22, item.VersionNumber);
                // Post-increment, so the first row of each enumeration gets 0 and each later row
                // gets one more. This gives each row a position within the batch.
                sqlDataRecord.SetInt32(23, counter++);

                // Runs last, so it can see or overwrite every column set above, including RowIdx.
                item.PrepareDataRecord(sqlDataRecord);
                // As in the insert table, one record object is reused and overwritten for each
                // item.
                yield return sqlDataRecord;
            }
        }
    }
    #endregion

    #region Delete
    /// <summary>
    /// Deletes need only row keys, so this table holds long ids and adds nothing to its base.
    /// </summary>
    public class InboxItemDeleteTable : DeleteTable
    {
        /// <summary>
        /// The ids are passed straight to the base constructor, which holds them.
        /// </summary>
        public InboxItemDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
    #endregion
}
