/*
 * Turns a collection of CommunicationAddress objects into a stream of SqlDataRecord rows, the form
 * ADO.NET accepts for a structured table-valued parameter. Items come from the InsertTable base.
 * The explicit IEnumerable<SqlDataRecord> implementation walks them lazily. For each item it fills
 * one shared record in a fixed fourteen-column layout and hands it to the item's PrepareDataRecord
 * before yielding it.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// The SqlDataRecord enumeration is implemented explicitly, so a plain foreach over the table
    /// still yields CommunicationAddress items from the base. Only a caller holding the
    /// IEnumerable&lt;SqlDataRecord&gt; view gets database rows.
    /// </summary>
    public class CommunicationAddressInsertTable : Entities.InsertTable<CommunicationAddress>, IEnumerable<SqlDataRecord>
    {
        public CommunicationAddressInsertTable() : base()
        {
        }

        public CommunicationAddressInsertTable(IEnumerable<CommunicationAddress> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record object is created per enumeration and overwritten for every item, so a
            // consumer must read each yielded row before advancing. The names, types and order
            // here must match the ordinals used by the setters below and whatever receives the
            // rows.
            SqlDataRecord record = new SqlDataRecord(
                         new SqlMetaData("GlobalIdentifier", SqlDbType.UniqueIdentifier),
                         new SqlMetaData("Type", SqlDbType.Int),
                         new SqlMetaData("State", SqlDbType.Int),
                         new SqlMetaData("RetryCounter", SqlDbType.SmallInt),
                         new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, 1000),
                         new SqlMetaData("AcknowledgeTimestamp", SqlDbType.DateTime2),
                         new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 100),
                         new SqlMetaData("Updated", SqlDbType.Bit),
                         new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                         new SqlMetaData("OutboxItemRecipients", SqlDbType.BigInt),
                         new SqlMetaData("OutboxItemSender", SqlDbType.BigInt),
                         new SqlMetaData("InboxItemRecipients", SqlDbType.BigInt),
                         new SqlMetaData("InboxItemSender", SqlDbType.BigInt),
                         new SqlMetaData("PersistOrder", SqlDbType.Int));

            foreach (CommunicationAddress item in this)
            {
                record.SetGuid(0, item.GlobalIdentifier);
                // Type and State are written as their integer values.
                record.SetInt32(1, (int)item.Type);
                record.SetInt32(2, (int)item.State);
                record.SetInt16(3, item.RetryCounter);

                // Absent optional values become DBNull, while an empty string is still written as
                // a string.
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
                record.SetString(8, item.UniqueIdentifier);

                // Each of the four link columns is nullable on its own, so any combination of
                // outbox and inbox links can be sent, including none.
                if (item.OutboxItemRecipientsId != null)
                {
                    record.SetInt64(9, (long)item.OutboxItemRecipientsId);
                }
                else
                {
                    record.SetDBNull(9);
                }

                if (item.OutboxItemSenderId != null)
                {
                    record.SetInt64(10, (long)item.OutboxItemSenderId);
                }
                else
                {
                    record.SetDBNull(10);
                }

                if (item.InboxItemRecipientsId != null)
                {
                    record.SetInt64(11, (long)item.InboxItemRecipientsId);
                }
                else
                {
                    record.SetDBNull(11);
                }

                if (item.InboxItemSenderId != null)
                {
                    record.SetInt64(12, (long)item.InboxItemSenderId);
                }
                else
                {
                    record.SetDBNull(12);
                }

                record.SetInt32(13, item.PersistOrder);
                
                // Runs after all fourteen standard columns are set and before the yield, so the
                // item sees the completed row for this iteration.
                item.PrepareDataRecord(record);

                yield return record;
            }
        }
    }
}
