/*
 * Turns a list of Document objects into SqlDataRecord rows for a 26-column table, the shape
 * ADO.NET accepts as a table-valued parameter. Rows are produced lazily as the caller enumerates.
 * Each row reuses one record object. Nullable members become DBNull. Each item's PrepareDataRecord
 * runs last, just before its row is handed out.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    
    /// <summary>
    /// Enumerates as SqlDataRecord only through the interface, since GetEnumerator is implemented
    /// explicitly.
    /// </summary>
    public class DocumentInsertTable : InsertTable<Document>, IEnumerable<SqlDataRecord>
    {
        public DocumentInsertTable() { }
        public DocumentInsertTable(IEnumerable<Document> list) : base(list) { }              

        /// <summary>
        /// An iterator, so none of this body runs until the first MoveNext; each new enumeration
        /// rebuilds the schema and record.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The Set calls below address columns by position in this array (0 to 25), so adding
            // or reordering a column shifts every later ordinal.
            var DocumentInsertTableRecord = new SqlMetaData[]
            {
                new SqlMetaData("FileId", SqlDbType.NVarChar, 100),
                new SqlMetaData("Name", SqlDbType.NVarChar, 300),
                new SqlMetaData("Description", SqlDbType.NVarChar, 300),
                new SqlMetaData("Type", SqlDbType.NVarChar, 50),
                new SqlMetaData("KeyLocation", SqlDbType.NVarChar, 100),
                new SqlMetaData("Size", SqlDbType.BigInt),
                new SqlMetaData("IsSigned", SqlDbType.Bit),
                new SqlMetaData("IsEncrypted", SqlDbType.Bit),
                new SqlMetaData("IsExternallyEncrypted", SqlDbType.Bit),
                new SqlMetaData("HadOpeningProblems", SqlDbType.Bit),
                new SqlMetaData("IsCompressed", SqlDbType.Bit),
                new SqlMetaData("HasEmbeddedSignature", SqlDbType.Bit),
                new SqlMetaData("HasSerializedContent", SqlDbType.Bit),
                new SqlMetaData("UploadedDateTime", SqlDbType.DateTime2),
                new SqlMetaData("PrivacyState", SqlDbType.Int),
                new SqlMetaData("State", SqlDbType.Int),
                new SqlMetaData("AlternativeUploaded", SqlDbType.Bit),
                new SqlMetaData("DocClassificationUI", SqlDbType.NVarChar, 50),
                new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                new SqlMetaData("DocumentAsyncDocumentGenerated", SqlDbType.BigInt),
                new SqlMetaData("MessageAttachments", SqlDbType.BigInt),
                new SqlMetaData("MessageSignedMessage", SqlDbType.BigInt),
                new SqlMetaData("FenlalioReceiptDocuments", SqlDbType.BigInt),
                new SqlMetaData("EnvelopeDocuments", SqlDbType.BigInt),
                new SqlMetaData("DocumentReceiverDocument", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int),
            };
            // One record is filled and yielded again for every item, overwriting the previous row,
            // so a consumer must read a row before advancing.
            var record = new SqlDataRecord(DocumentInsertTableRecord);

            // The table itself is cast to List<Document>, so rows follow list order.
            foreach (var item in (List<Document>)this)
            {
                // FileId, Name, Type, KeyLocation and UniqueIdentifier are written without a null
                // check; only the members tested below get a DBNull branch.
                record.SetString(0, item.FileId);
                record.SetString(1, item.Name);
                // A null Description is stored as DBNull rather than an empty string.
                if (item.Description != null)
                    record.SetString(2, item.Description);
                else
                    record.SetDBNull(2);
                record.SetString(3, item.Type);
                record.SetString(4, item.KeyLocation);
                record.SetInt64(5, item.Size);
                record.SetBoolean(6, item.IsSigned);
                record.SetBoolean(7, item.IsEncrypted);
                record.SetBoolean(8, item.IsExternallyEncrypted);
                record.SetBoolean(9, item.HadOpeningProblems);
                record.SetBoolean(10, item.IsCompressed);
                record.SetBoolean(11, item.HasEmbeddedSignature);
                record.SetBoolean(12, item.HasSerializedContent);
                // UploadedDateTime goes into a DateTime2 column, which keeps more precision than
                // the older DateTime type.
                record.SetDateTime(13, item.UploadedDateTime);
                // The nullable PrivacyState is written as its underlying int; a missing value
                // becomes DBNull, not 0.
                if (item.PrivacyState != null)
                    record.SetInt32(14, (int)item.PrivacyState.Value);
                else
                    record.SetDBNull(14);
                // State is always present and is written as its int value.
                record.SetInt32(15, (int)item.State);
                if (item.AlternativeUploaded != null)
                    record.SetBoolean(16, item.AlternativeUploaded.Value);
                else
                    record.SetDBNull(16);
                if (item.DocClassificationUI != null)
                    record.SetString(17, item.DocClassificationUI);
                else
                    record.SetDBNull(17);
                record.SetString(18, item.UniqueIdentifier);
                // Each nullable related-entity id from here to ordinal 24 follows the same rule:
                // its long value, or DBNull when unset. The column names omit the Id suffix of the
                // members.
                if (item.DocumentAsyncDocumentGeneratedId != null)
                    record.SetInt64(19, item.DocumentAsyncDocumentGeneratedId.Value);
                else
                    record.SetDBNull(19);
                if (item.MessageAttachmentsId != null)
                    record.SetInt64(20, item.MessageAttachmentsId.Value);
                else
                    record.SetDBNull(20);
                if (item.MessageSignedMessageId != null)
                    record.SetInt64(21, item.MessageSignedMessageId.Value);
                else
                    record.SetDBNull(21);
                if (item.FenlalioReceiptDocumentsId != null)
                    record.SetInt64(22, item.FenlalioReceiptDocumentsId.Value);
                else
                    record.SetDBNull(22);
                if (item.EnvelopeDocumentsId != null)
                    record.SetInt64(23, item.EnvelopeDocumentsId.Value);
                else
                    record.SetDBNull(23);
                if (item.DocumentReceiverDocumentId != null)
                    record.SetInt64(24, item.DocumentReceiverDocumentId.Value);
                else
                    record.SetDBNull(24);
                // PersistOrder is the final fixed column.
                record.SetInt32(25, item.PersistOrder);
                // Called after every column is set, so the item can overwrite any value in the row
                // before it is yielded.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }

    }
}
