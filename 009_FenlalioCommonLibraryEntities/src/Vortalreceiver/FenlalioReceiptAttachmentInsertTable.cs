/*
 * Streams attachment entities as SqlDataRecord rows shaped for a table-valued parameter of a bulk
 * insert. The constructors hand entities to the InsertTable base. Enumerating the class as
 * SqlDataRecord builds a thirteen-column schema once. It then fills the columns for each entity in
 * schema order, writes DBNull for absent nullable values, lets the entity adjust the record, and
 * yields it. No Id column is sent, and each row ends with the entity's PersistOrder instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class FenlalioReceiptAttachmentInsertTable : InsertTable<FenlalioReceiptAttachment>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public FenlalioReceiptAttachmentInsertTable() : base() { }

        public FenlalioReceiptAttachmentInsertTable(IEnumerable<FenlalioReceiptAttachment> list)
            : base(list)
        {

        }

        /// <summary>
        /// Implemented explicitly, so rows appear only when the table is treated as
        /// IEnumerable&lt;SqlDataRecord&gt;. Meanwhile foreach over this inside the method still
        /// walks the entities held by the base.
        /// </summary>
        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // One record serves every row: it is overwritten and yielded again on each pass, so a
            // consumer must read a row before moving to the next. The ordinals 0 to 12 in the
            // setters below follow this column order.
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
                    new SqlMetaData("FenlalioReceiptAttachments", SqlDbType.BigInt),
                    new SqlMetaData("PersistOrder", SqlDbType.Int)
                );

            foreach (var item in this)
            {
                // Nullable values are written only when present and the column otherwise gets
                // DBNull, so an item without ItemId sends NULL in ordinal 6.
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
                if (item.FenlalioReceiptAttachmentsId != null) { record.SetInt64(11, item.FenlalioReceiptAttachmentsId.Value); } else { record.SetDBNull(11); }
                record.SetInt32(12, item.PersistOrder);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
