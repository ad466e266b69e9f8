/*
 * Streams attachment entities as SqlDataRecord rows for a table-valued parameter of a bulk update.
 * Enumerating the class as SqlDataRecord builds a fifteen-column schema once and resets the row
 * counter. For each entity it then fills the columns in schema order, writes DBNull for absent
 * nullable values, stamps a running row index, lets the entity adjust the record, and yields it.
 * Unlike the insert rows, each row carries the entity's Id and VersionNumber instead of
 * PersistOrder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class FenlalioReceiptAttachmentUpdateTable : UpdateTable<FenlalioReceiptAttachment>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        /// <summary>
        /// Row position counter; reset at the start of each enumeration so numbering
        /// restarts at zero.
        /// </summary>
        private int counter = 0;

        public FenlalioReceiptAttachmentUpdateTable() : base() { }

        public FenlalioReceiptAttachmentUpdateTable(IEnumerable<FenlalioReceiptAttachment> list)
            : base(list)
        {

        }

        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // A single record is reused and yielded for every row, so each row must be consumed
            // before the next one overwrites it. The setter ordinals 0 to 14 follow this column
            // order.
            SqlDataRecord record = new SqlDataRecord(
                    new SqlMetaData("AttachmentType", SqlDbType.Int),
                    new SqlMetaData("ItemUniqueIdentifier", SqlDbType.NVarChar, 100),
                    new SqlMetaData("ItemReference", SqlDbType.NVarChar, 600),
                    new SqlMetaData("Name", SqlDbType.NVarChar, 600),
                    new SqlMetaData("Description", SqlDbType.NVarChar, 600),
                    new SqlMetaData("VAT", SqlDbType.NVarChar, 100),
                    new SqlMetaData("ItemId", SqlDbType.BigInt),
                    new SqlMetaData("ItemDate", SqlDbType.DateTime2),
                    new SqlMetaData("IsSigned", SqlDbType.Bit),
                    new SqlMetaData("IsEncrypted", SqlDbType.Bit),
                    new SqlMetaData("SubmissionType", SqlDbType.Int),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("FenlalioReceiptAttachments", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int)
                );

            counter = 0;
            foreach (var item in this)
            {
                if (item.AttachmentType != null) { record.SetInt32(0, (Int32)item.AttachmentType.Value); } else { record.SetDBNull(0); }
                if (item.ItemUniqueIdentifier != null) { record.SetString(1, item.ItemUniqueIdentifier); } else { record.SetDBNull(1); }
                if (item.ItemReference != null) { record.SetString(2, item.ItemReference); } else { record.SetDBNull(2); }
                if (item.Name != null) { record.SetString(3, item.Name); } else { record.SetDBNull(3); }
                if (item.Description != null) { record.SetString(4, item.Description); } else { record.SetDBNull(4); }
                if (item.VAT != null) { record.SetString(5, item.VAT); } else { record.SetDBNull(5); }
                if (item.ItemId != null) { record.SetInt64(6, item.ItemId.Value); } else { record.SetDBNull(6); }
                if (item.ItemDate != null) { record.SetDateTime(7, item.ItemDate.Value); } else { record.SetDBNull(7); }
                record.SetBoolean(8, item.IsSigned);
                record.SetBoolean(9, item.IsEncrypted);
                if (item.SubmissionType != null) { record.SetInt32(10, (Int32)item.SubmissionType.Value); } else { record.SetDBNull(10); }
                // Id and VersionNumber are written without a null check, so every row carries
                // them. Ordinal 12 holds the parent link from FenlalioReceiptAttachmentsId, or
                // DBNull when that is absent.
                record.SetInt64(11, item.Id);
                if (item.FenlalioReceiptAttachmentsId != null) { record.SetInt64(12, item.FenlalioReceiptAttachmentsId.Value); } else { record.SetDBNull(12); }
                record.SetInt32(13, item.VersionNumber);
                // RowIdx is the row's position in this pass, taken before the counter is bumped:
                // three items get 0, 1 and 2.
                record.SetInt32(14, counter);
                counter++;
                // The entity sees the record only after all fifteen columns are filled and before
                // it is yielded.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
