/*
 * Streams CommunicationAddress items from the UpdateTable base as SqlDataRecord rows for a
 * structured table-valued parameter, using a sixteen-column layout. One record is reused and
 * refilled for each item. Besides the insert-style columns, each row carries the item's Id and
 * VersionNumber and a zero-based RowIdx taken from the counter field. The counter is reset when
 * enumeration starts and advanced once per item. PrepareDataRecord then receives the filled record
 * before it is yielded.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class CommunicationAddressUpdateTable : Entities.UpdateTable<CommunicationAddress>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Holds the next RowIdx value. It is per instance and is reset inside GetEnumerator.
        /// </summary>
        int counter = 0;

        public CommunicationAddressUpdateTable() : base()
        {
        }

        public CommunicationAddressUpdateTable(IEnumerable<CommunicationAddress> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The ordinals differ from the insert layout. Id sits at 8, which pushes
            // UniqueIdentifier to 9 and the four link columns to 10 through 13, so the setter
            // indexes must change together with this list.
            SqlDataRecord record = new SqlDataRecord(
                         new SqlMetaData("GlobalIdentifier", SqlDbType.UniqueIdentifier),
                         new SqlMetaData("Type", SqlDbType.Int),
                         new SqlMetaData("State", SqlDbType.Int),
                         new SqlMetaData("RetryCounter", SqlDbType.SmallInt),
                         new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, 1000),
                         new SqlMetaData("AcknowledgeTimestamp", SqlDbType.DateTime2),
                         new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 100),
                         new SqlMetaData("Updated", SqlDbType.Bit),
                         new SqlMetaData("Id", SqlDbType.BigInt),
                         new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                         new SqlMetaData("OutboxItemRecipients", SqlDbType.BigInt),
                         new SqlMetaData("OutboxItemSender", SqlDbType.BigInt),
                         new SqlMetaData("InboxItemRecipients", SqlDbType.BigInt),
                         new SqlMetaData("InboxItemSender", SqlDbType.BigInt),
                         new SqlMetaData("VersionNumber", SqlDbType.Int),
                         new SqlMetaData("RowIdx", SqlDbType.Int));

            // Inside an iterator this assignment runs on the first MoveNext, not when
            // GetEnumerator is called, so each fresh enumeration numbers rows from zero again.
            counter = 0;
            foreach (CommunicationAddress item in this)
            {
                record.SetGuid(0, item.GlobalIdentifier);
                record.SetInt32(1, (int)item.Type);
                record.SetInt32(2, (int)item.State);
                record.SetInt16(3, item.RetryCounter);

                // As in the insert table, null optional values are written as DBNull.
                if (item.ErrorMessage != null)
                {
                    record.SetString(4, item.ErrorMessage);
                }
                else
                {
                    record.SetDBNull(4);
                }

                if (item.AcknowledgeTimestamp != null)
                {
                    record.SetDateTime(5, (DateTime)item.AcknowledgeTimestamp);
                }
                else
                {
                    record.SetDBNull(5);
                }

                if (item.ContentFilename != null)
                {
                    record.SetString(6, item.ContentFilename);
                }
                else
                {
                    record.SetDBNull(6);
                }

                record.SetBoolean(7, item.Updated);
                // Id is written without a null check, unlike the link columns.
                record.SetInt64(8, item.Id);
                record.SetString(9, item.UniqueIdentifier);

                if (item.OutboxItemRecipientsId != null)
                {
                    record.SetInt64(10, (long)item.OutboxItemRecipientsId);
                }
                else
                {
                    record.SetDBNull(10);
                }

                if (item.OutboxItemSenderId != null)
                {
                    record.SetInt64(11, (long)item.OutboxItemSenderId);
                }
                else
                {
                    record.SetDBNull(11);
                }

                if (item.InboxItemRecipientsId != null)
                {
                    record.SetInt64(12, (long)item.InboxItemRecipientsId);
                }
                else
                {
                    record.SetDBNull(12);
                }

                if (item.InboxItemSenderId != null)
                {
                    record.SetInt64(13, (long)item.InboxItemSenderId);
                }
                else
                {
                    record.SetDBNull(13);
                }
                
                record.SetInt32(14, item.VersionNumber);
                // RowIdx gives each row its position in this enumeration, so for three items the
                // rows get 0, 1 and 2.
                record.SetInt32(15, counter);

                counter++;
                // The increment comes before PrepareDataRecord and the yield, so RowIdx is already
                // fixed in the record while counter holds the next value.
                item.PrepareDataRecord(record);

                yield return record;
            }
        }
    }
}
