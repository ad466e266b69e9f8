/*
 * Turns lists of outbox items into streams of SqlDataRecord rows, the form SqlClient accepts as a
 * table-valued parameter. There is one shape for inserts, one for updates, and a key-only delete
 * table. Each enumerator builds a single record with fixed column metadata. It then overwrites
 * every ordinal of that record for each item in the list and yields the same record again. Updates
 * add Id, VersionNumber and a RowIdx counted within the pass, while inserts carry PersistOrder
 * instead. Each item gets a last chance to change its row through PrepareDataRecord before the row
 * is yielded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Server;
using System.Data;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Insert shape: 22 columns ending with UniqueIdentifier and PersistOrder, with no Id or
    /// VersionNumber.
    /// </summary>
    public class OutboxItemInsertTable : InsertTable<OutboxItem>, IEnumerable<SqlDataRecord>
    {
		 public OutboxItemInsertTable()
            : base()
        {
        }

        public OutboxItemInsertTable(IEnumerable<OutboxItem> list)
            : base(list)
        {
        }

        /// <summary>
        /// Implemented explicitly, so the record stream is reached only through an
        /// IEnumerable&lt;SqlDataRecord&gt; reference, while foreach over this still walks the
        /// OutboxItem list held by the base table.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created and reused for every row, so a consumer must read each yielded
            // row before moving on; the ordinal passed to each Set call below must match the
            // position of its column in this list.
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData("State", SqlDbType.Int)
                ,new SqlMetaData("Timestamp", SqlDbType.DateTime2)
                ,new SqlMetaData("AcknowledgeType", SqlDbType.Int)
                ,new SqlMetaData("RetryCounter", SqlDbType.SmallInt)
                ,new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max)
                ,new SqlMetaData("GlobalIdentifier", SqlDbType.UniqueIdentifier)
                ,new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 400)
                ,new SqlMetaData("UserCode", SqlDbType.NVarChar, 50)
                ,new SqlMetaData("ContentType", SqlDbType.Int)
                ,new SqlMetaData("OriginalContentType", SqlDbType.Int)
                ,new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("ContentData", SqlDbType.NVarChar, SqlMetaData.Max)
                ,new SqlMetaData("IsExternalTransaction", SqlDbType.Bit)
                ,new SqlMetaData("ObjectUniqueId", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("ExternalId", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("InternalId", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("EventDescription", SqlDbType.NVarChar, SqlMetaData.Max)
                ,new SqlMetaData("EventType", SqlDbType.Int)
                ,new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("Priority", SqlDbType.Int)
                ,new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50)
                ,new SqlMetaData("PersistOrder", SqlDbType.Int)
            );

            // Every ordinal from 0 to 21 is written on each pass, either with a value or with
            // DBNull, so nothing from the previous item survives into the next row.
            foreach (OutboxItem item in this)
            {

				// Enum properties are cast to Int32 to fit the Int columns declared above.
				rec.SetInt32(0, (Int32)item.State);
				rec.SetDateTime(1, item.Timestamp);
				rec.SetInt32(2, (Int32)item.AcknowledgeType);
				// RetryCounter matches the SmallInt column, so SetInt16 is used rather than
				// SetInt32.
				rec.SetInt16(3, item.RetryCounter);
				// A null string becomes a database NULL; for example, an item with no ErrorMessage
				// yields DBNull at ordinal 4 rather than an empty string.
				if(item.ErrorMessage != null)
					rec.SetString(4, item.ErrorMessage);
				else
					rec.SetDBNull(4);
				rec.SetGuid(5, item.GlobalIdentifier);
				if(item.CompanyCode != null)
					rec.SetString(6, item.CompanyCode);
				else
					rec.SetDBNull(6);
				if(item.UserCode != null)
					rec.SetString(7, item.UserCode);
				else
					rec.SetDBNull(7);
				rec.SetInt32(8, (Int32)item.ContentType);
				// Nullable enums are tested with HasValue: a missing OriginalContentType gives
				// NULL at ordinal 9, and a present one gives its Int32 value.
				if(item.OriginalContentType.HasValue)
					rec.SetInt32(9, (Int32)item.OriginalContentType.Value);
				else
					rec.SetDBNull(9);
				if(item.ContentClassName != null)
					rec.SetString(10, item.ContentClassName);
				else
					rec.SetDBNull(10);
				rec.SetString(11, item.ContentData);
				rec.SetBoolean(12, item.IsExternalTransaction);
				if(item.ObjectUniqueId != null)
					rec.SetString(13, item.ObjectUniqueId);
				else
					rec.SetDBNull(13);
				if(item.ExternalId != null)
					rec.SetString(14, item.ExternalId);
				else
					rec.SetDBNull(14);
				if(item.InternalId != null)
					rec.SetString(15, item.InternalId);
				else
					rec.SetDBNull(15);
				if(item.EventDescription != null)
					rec.SetString(16, item.EventDescription);
				else
					rec.SetDBNull(16);
				if(item.EventType.HasValue)
					rec.SetInt32(17, (Int32)item.EventType.Value);
				else
					rec.SetDBNull(17);
				if(item.ContentFilename != null)
					rec.SetString(18, item.ContentFilename);
				else
					rec.SetDBNull(18);
				rec.SetInt32(19, (Int32)item.Priority);
				rec.SetString(20, item.UniqueIdentifier);
				rec.SetInt32(21, item.PersistOrder);

                // Called after all columns are filled, so anything it writes to rec replaces the
                // values set above for this row.
                item.PrepareDataRecord(rec);

                // The same rec instance is yielded each time, and its contents change on the next
                // iteration.
                yield return rec;
            }
        }
    }

    /// <summary>
    /// Update shape: the insert columns without PersistOrder, plus Id, VersionNumber and RowIdx,
    /// for 24 columns in total.
    /// </summary>
    public class OutboxItemUpdateTable : UpdateTable<OutboxItem>, IEnumerable<SqlDataRecord>
    {
	    /// <summary>
	    /// Reset at the start of each enumeration, so every pass numbers its rows from 0.
	    /// </summary>
	    private int counter;
       public OutboxItemUpdateTable()
            : base()
        {
        }

        public OutboxItemUpdateTable(IEnumerable<OutboxItem> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData("State", SqlDbType.Int)
                ,new SqlMetaData("Timestamp", SqlDbType.DateTime2)
                ,new SqlMetaData("AcknowledgeType", SqlDbType.Int)
                ,new SqlMetaData("RetryCounter", SqlDbType.SmallInt)
                ,new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max)
                ,new SqlMetaData("GlobalIdentifier", SqlDbType.UniqueIdentifier)
                ,new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 400)
                ,new SqlMetaData("UserCode", SqlDbType.NVarChar, 50)
                ,new SqlMetaData("ContentType", SqlDbType.Int)
                ,new SqlMetaData("OriginalContentType", SqlDbType.Int)
                ,new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("ContentData", SqlDbType.NVarChar, SqlMetaData.Max)
                ,new SqlMetaData("IsExternalTransaction", SqlDbType.Bit)
                ,new SqlMetaData("ObjectUniqueId", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("ExternalId", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("InternalId", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("EventDescription", SqlDbType.NVarChar, SqlMetaData.Max)
                ,new SqlMetaData("EventType", SqlDbType.Int)
                ,new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("Priority", SqlDbType.Int)
                ,new SqlMetaData("Id", SqlDbType.BigInt)
                ,new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50)
                ,new SqlMetaData("VersionNumber", SqlDbType.Int)
                ,new SqlMetaData("RowIdx", SqlDbType.Int)
            );

            // Because this line sits inside an iterator, the reset runs when the first row is
            // requested, not when GetEnumerator is called.
            counter = 0;
            foreach (OutboxItem item in this)
            {

				rec.SetInt32(0, (Int32)item.State);
				rec.SetDateTime(1, item.Timestamp);
				rec.SetInt32(2, (Int32)item.AcknowledgeType);
				rec.SetInt16(3, item.RetryCounter);
				if(item.ErrorMessage != null)
					rec.SetString(4, item.ErrorMessage);
				else
					rec.SetDBNull(4);
				rec.SetGuid(5, item.GlobalIdentifier);
				if(item.CompanyCode != null)
					rec.SetString(6, item.CompanyCode);
				else
					rec.SetDBNull(6);
				if(item.UserCode != null)
					rec.SetString(7, item.UserCode);
				else
					rec.SetDBNull(7);
				rec.SetInt32(8, (Int32)item.ContentType);
				if(item.OriginalContentType.HasValue)
					rec.SetInt32(9, (Int32)item.OriginalContentType.Value);
				else
					rec.SetDBNull(9);
				if(item.ContentClassName != null)
					rec.SetString(10, item.ContentClassName);
				else
					rec.SetDBNull(10);
				rec.SetString(11, item.ContentData);
				rec.SetBoolean(12, item.IsExternalTransaction);
				if(item.ObjectUniqueId != null)
					rec.SetString(13, item.ObjectUniqueId);
				else
					rec.SetDBNull(13);
				if(item.ExternalId != null)
					rec.SetString(14, item.ExternalId);
				else
					rec.SetDBNull(14);
				if(item.InternalId != null)
					rec.SetString(15, item.InternalId);
				else
					rec.SetDBNull(15);
				if(item.EventDescription != null)
					rec.SetString(16, item.EventDescription);
				else
					rec.SetDBNull(16);
				if(item.EventType.HasValue)
					rec.SetInt32(17, (Int32)item.EventType.Value);
				else
					rec.SetDBNull(17);
				if(item.ContentFilename != null)
					rec.SetString(18, item.ContentFilename);
				else
					rec.SetDBNull(18);
				rec.SetInt32(19, (Int32)item.Priority);
				// The update shape carries the item's Id and VersionNumber, which the insert shape
				// does not send.
				rec.SetInt64(20, item.Id);
				rec.SetString(21, item.UniqueIdentifier);
				rec.SetInt32(22, item.VersionNumber);
                // RowIdx gives each row its position in this batch, starting at 0 on each
                // enumeration.
                rec.SetInt32(23, counter++);

                item.PrepareDataRecord(rec);

                yield return rec;
            }
        }
    }

	/// <summary>
	/// Deletes need only the item ids, so this table wraps a list of long keys and declares no
	/// record enumerator of its own.
	/// </summary>
	public class OutboxItemDeleteTable : DeleteTable
	{
		public OutboxItemDeleteTable(IEnumerable<long> items)
			:base(items)
		{}
	}
}
