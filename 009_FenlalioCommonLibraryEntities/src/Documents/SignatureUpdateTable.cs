/*
 * Streams Signature entities as SqlDataRecord rows for a table-valued parameter that carries
 * updates. Items live in the UpdateTable<Signature> base, and an explicit
 * IEnumerable<SqlDataRecord> view turns them into rows. The view builds one 27-column record and,
 * for each item, overwrites every column, lets the item apply PrepareDataRecord, and yields that
 * same object. Unlike the insert shape, each row carries the item's Id, its VersionNumber and a
 * RowIdx taken from the instance field counter, which numbers rows in yield order.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// Because the record view is explicit, only an IEnumerable&lt;SqlDataRecord&gt; reference
    /// reaches it; a foreach over the instance itself yields Signature items.
    /// </summary>
    public class SignatureUpdateTable : UpdateTable<Signature>, IEnumerable<SqlDataRecord>
    {
        public SignatureUpdateTable() : base() { }
        public SignatureUpdateTable(IEnumerable<Signature> list) : base(list) { }

        /// <summary>
        /// The counter is an instance field, not local to the enumerator. It is reset at the start
        /// of each enumeration, so every pass numbers rows from 0.
        /// </summary>
        int counter = 0;

        /// <summary>
        /// Lazy iterator: the record and the counter reset run on the first MoveNext, not when
        /// GetEnumerator is called.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Each Set call below depends on this order. Id sits at ordinal 21, which shifts
            // UniqueIdentifier and the link columns one place later than in the insert shape, and
            // VersionNumber and RowIdx close the row. Table-valued parameter columns bind by
            // position, so any change here must renumber the later Set calls and match the
            // server-side table type.
            var record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                new SqlMetaData("FileId", SqlDbType.NVarChar, 100),
                new SqlMetaData("Description", SqlDbType.NVarChar, 300),
                new SqlMetaData("SignedOn", SqlDbType.DateTime),
                new SqlMetaData("SignedBy", SqlDbType.NVarChar, 200),
                new SqlMetaData("Hash", SqlDbType.NVarChar, 300),
                new SqlMetaData("HashSha1", SqlDbType.NVarChar, 300),
                new SqlMetaData("HashSha2", SqlDbType.NVarChar, 300),
                new SqlMetaData("SHA2Type", SqlDbType.Int),
                new SqlMetaData("HasEmbeddedSignature", SqlDbType.Bit),
                new SqlMetaData("IsTimeStamp", SqlDbType.Bit),
                new SqlMetaData("IsFileValid", SqlDbType.Bit),
                new SqlMetaData("LastValidation", SqlDbType.DateTime),
                new SqlMetaData("ValidationError", SqlDbType.NVarChar, 300),
                new SqlMetaData("Storage", SqlDbType.NVarChar, 300),
                new SqlMetaData("OCSPAddress", SqlDbType.NVarChar, 600),
                new SqlMetaData("OCSPRequest", SqlDbType.VarBinary, SqlMetaData.Max),
                new SqlMetaData("OtherValidation", SqlDbType.Bit),
                new SqlMetaData("SignatureHash", SqlDbType.NVarChar, 300),
                new SqlMetaData("SignatureVersion", SqlDbType.Int),
                new SqlMetaData("SignatureHashType", SqlDbType.Int),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                new SqlMetaData("DocumentSignatures", SqlDbType.BigInt),
                new SqlMetaData("FenlalioReceiptAttachmentSignatures", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
                );

            // Since counter belongs to the instance, a second enumeration started while another is
            // still running resets the same counter, and both then draw row numbers from it.
            counter = 0;
            foreach (var item in this)
            {                              
                // Name has no DBNull branch, and neither do Hash, Storage, Id, UniqueIdentifier,
                // VersionNumber or the two non-nullable flags.
                record.SetString(0, item.Name);
                // Each column is set or explicitly nulled on every pass. The record is reused, so
                // a missed column would carry the previous item's value into this row.
                if (item.FileId != null)
                {
                    record.SetString(1, item.FileId);
                }
                else
                {
                    record.SetDBNull(1);
                }
                if (item.Description != null)
                {
                    record.SetString(2, item.Description);
                }
                else
                {
                    record.SetDBNull(2);
                }
                // SignedOn.Value is read only after the null check.
                if (item.SignedOn != null)
                {
                    record.SetDateTime(3, item.SignedOn.Value);
                }
                else
                {
                    record.SetDBNull(3);
                }
                if (item.SignedBy != null)
                {
                    record.SetString(4, item.SignedBy);
                }
                else
                {
                    record.SetDBNull(4);
                }
                record.SetString(5, item.Hash);
                if (item.HashSha1 != null)
                {
                    record.SetString(6, item.HashSha1);
                }
                else
                {
                    record.SetDBNull(6);
                }
                if (item.HashSha2 != null)
                {
                    record.SetString(7, item.HashSha2);
                }
                else
                {
                    record.SetDBNull(7);
                }
                if (item.SHA2Type != null)
                {
                    // Cast to int to fit the Int column; SignatureVersion and SignatureHashType
                    // follow the same pattern.
                    record.SetInt32(8, (int)item.SHA2Type.Value);
                }
                else
                {
                    record.SetDBNull(8);
                }
                // Plain booleans, written directly.
                record.SetBoolean(9, item.HasEmbeddedSignature);
                record.SetBoolean(10, item.IsTimeStamp);
                if (item.IsFileValid != null)
                {
                    record.SetBoolean(11, item.IsFileValid.Value);
                }
                else
                {
                    record.SetDBNull(11);
                }
                if (item.LastValidation != null)
                {
                    record.SetDateTime(12, item.LastValidation.Value);
                }
                else
                {
                    record.SetDBNull(12);
                }
                if (item.ValidationError != null)
                {
                    record.SetString(13, item.ValidationError);
                }
                else
                {
                    record.SetDBNull(13);
                }
                record.SetString(14, item.Storage);
                if (item.OCSPAddress != null)
                {
                    record.SetString(15, item.OCSPAddress);
                }
                else
                {
                    record.SetDBNull(15);
                }
                if (item.OCSPRequest != null)
                {
                    // Writes the whole array from offset 0; an empty array writes zero bytes, not
                    // DBNull.
                    record.SetBytes(16, 0, item.OCSPRequest, 0, item.OCSPRequest.Length);
                }
                else
                {
                    record.SetDBNull(16);
                }
                if (item.OtherValidation != null)
                {
                    record.SetBoolean(17, item.OtherValidation.Value);
                }
                else
                {
                    record.SetDBNull(17);
                }
                if (item.SignatureHash != null)
                {
                    record.SetString(18, item.SignatureHash);
                }
                else
                {
                    record.SetDBNull(18);
                }
                if (item.SignatureVersion != null)
                {
                    record.SetInt32(19, (int)item.SignatureVersion.Value);
                }
                else
                {
                    record.SetDBNull(19);
                }
                if (item.SignatureHashType != null)
                {
                    record.SetInt32(20, (int)item.SignatureHashType.Value);
                }
                else
                {
                    record.SetDBNull(20);
                }
                // Id is written as whatever long the item holds, with no null path.
                record.SetInt64(21, item.Id);
                record.SetString(22, item.UniqueIdentifier);
                // The two link ids are nulled independently; both, one or neither may be set.
                if (item.DocumentSignaturesId != null)
                {
                    record.SetInt64(23, item.DocumentSignaturesId.Value);
                }
                else
                {
                    record.SetDBNull(23);
                }
                if (item.FenlalioReceiptAttachmentSignaturesId != null)
                {
                    record.SetInt64(24, item.FenlalioReceiptAttachmentSignaturesId.Value);
                }
                else
                {
                    record.SetDBNull(24);
                }
                // VersionNumber goes in as the item holds it; this code neither compares nor
                // changes it.
                record.SetInt32(25, item.VersionNumber);
                // Post-increment: with three items the rows get RowIdx 0, 1 and 2, the number of
                // items already yielded in this pass.
                record.SetInt32(26, counter++);
                // Runs after the standard columns, so whatever the item writes here replaces the
                // values set above.
                item.PrepareDataRecord(record);

                // The same record object comes back each time, so each row must be read before the
                // enumeration advances.
                yield return record;
            }
        }
    }
}
