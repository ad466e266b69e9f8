/*
 * Turns a list of Document objects into SqlDataRecord rows for a 28-column table, usable as a
 * table-valued parameter. It follows the insert layout but adds Id at ordinal 18, which pushes
 * every later column one place right. Instead of PersistOrder it ends with VersionNumber and a
 * RowIdx taken from a counter that is reset each time enumeration begins. One record object is
 * reused for every row, and each item's PrepareDataRecord runs last before its row is yielded.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
        
    /// <summary>
    /// Enumerates as SqlDataRecord only through the interface, because GetEnumerator is implemented
    /// explicitly.
    /// </summary>
    public class DocumentUpdateTable : UpdateTable<Document>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Reset at the start of each enumeration, so every pass numbers RowIdx from 0.
        /// </summary>
        private int counter;

        public DocumentUpdateTable() { }
        public DocumentUpdateTable(IEnumerable<Document> list) : base(list) { }              

        /// <summary>
        /// An iterator: the body, including the counter reset, runs on the first MoveNext, not when
        /// GetEnumerator is called.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals in the Set calls index this array (0 to 27). Because of Id at 18,
            // UniqueIdentifier and the related ids sit one higher than in the insert table.
            var DocumentUpdateTableRecord = new SqlMetaData[]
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
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                new SqlMetaData("DocumentAsyncDocumentGenerated", SqlDbType.BigInt),
                new SqlMetaData("MessageAttachments", SqlDbType.BigInt),
                new SqlMetaData("MessageSignedMessage", SqlDbType.BigInt),
                new SqlMetaData("FenlalioReceiptDocuments", SqlDbType.BigInt),
                new SqlMetaData("EnvelopeDocuments", SqlDbType.BigInt),
                new SqlMetaData("DocumentReceiverDocument", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int),
            };
            // One record is overwritten and yielded again for each item, so each row must be
            // consumed before the next MoveNext.
            var record = new SqlDataRecord(DocumentUpdateTableRecord);

            counter = 0;
            // The table is cast to List<Document>, so rows and their RowIdx values follow list
            // order.
            foreach (var item in (List<Document>)this)
            {
                // FileId, Name, Type, KeyLocation and UniqueIdentifier are written directly; only
                // the members tested below fall back to DBNull.
                record.SetString(0, item.FileId);
                record.SetString(1, item.Name);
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
                // UploadedDateTime is stored in a DateTime2 column.
                record.SetDateTime(13, item.UploadedDateTime);
                // A null PrivacyState becomes DBNull; otherwise its int value is stored.
                if (item.PrivacyState != null)
                    record.SetInt32(14, (int)item.PrivacyState.Value);
                else
                    record.SetDBNull(14);
                // State is always present and written as its int value.
                record.SetInt32(15, (int)item.State);
                if (item.AlternativeUploaded != null)
                    record.SetBoolean(16, item.AlternativeUploaded.Value);
                else
                    record.SetDBNull(16);
                if (item.DocClassificationUI != null)
                    record.SetString(17, item.DocClassificationUI);
                else
                    record.SetDBNull(17);
                // Id is non-nullable and identifies the existing row the update targets; it
                // occupies ordinal 18.
                record.SetInt64(18, item.Id);
                record.SetString(19, item.UniqueIdentifier);
                // From here through ordinal 25, each nullable related-entity id is written as its
                // value or DBNull.
                if (item.DocumentAsyncDocumentGeneratedId != null)
                    record.SetInt64(20, item.DocumentAsyncDocumentGeneratedId.Value);
                else
                    record.SetDBNull(20);
                if (item.MessageAttachmentsId != null)
                    record.SetInt64(21, item.MessageAttachmentsId.Value);
                else
                    record.SetDBNull(21);
                if (item.MessageSignedMessageId != null)
                    record.SetInt64(22, item.MessageSignedMessageId.Value);
                else
                    record.SetDBNull(22);
                if (item.FenlalioReceiptDocumentsId != null)
                    record.SetInt64(23, item.FenlalioReceiptDocumentsId.Value);
                else
                    record.SetDBNull(23);
                if (item.EnvelopeDocumentsId != null)
                    record.SetInt64(24, item.EnvelopeDocumentsId.Value);
                else
                    record.SetDBNull(24);
                if (item.DocumentReceiverDocumentId != null)
                    record.SetInt64(25, item.DocumentReceiverDocumentId.Value);
                else
                    record.SetDBNull(25);
                // VersionNumber is copied from the item unchanged.
                record.SetInt32(26, item.VersionNumber);
                // RowIdx is 0, 1, 2… on each enumeration, giving each row its position in the
                // batch.
                record.SetInt32(27, counter);
                // Incremented after RowIdx is written, so when PrepareDataRecord runs, column 27
                // holds this row's index while counter is already one ahead. For example, the
                // second item sees RowIdx 1 and counter 2.
                counter++;
                // Runs after all 28 columns are set, so the item can adjust any of them, including
                // RowIdx, before the row is yielded.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }

    }
}
