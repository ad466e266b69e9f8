/*
 * Streams Signature entities as SqlDataRecord rows, the form ADO.NET accepts as the value of a
 * structured, table-valued parameter. The class keeps its Signature items through the
 * InsertTable<Signature> base and adds a second, explicit IEnumerable<SqlDataRecord> view.
 * Enumerating that view builds one 25-column record, then for each item overwrites every column,
 * lets the item apply PrepareDataRecord, and yields that same record object. Nullable properties
 * become DBNull, and each yielded row must be read before the next MoveNext because the next item
 * overwrites it.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// The record view is implemented explicitly, so it is reached only through an
    /// IEnumerable&lt;SqlDataRecord&gt; reference; a plain foreach over an instance still yields
    /// Signature objects from the base.
    /// </summary>
    public class SignatureInsertTable : InsertTable<Signature>, IEnumerable<SqlDataRecord>
    {
        public SignatureInsertTable() : base() { }
        public SignatureInsertTable(IEnumerable<Signature> list) : base(list) { }

        /// <summary>
        /// Runs lazily as an iterator: not even the metadata record is built until the first
        /// MoveNext, and each enumeration builds its own record.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column order is the contract: every Set call below uses the ordinal of its column in
            // this list, and table-valued parameter columns are bound by position. Inserting or
            // reordering a column means renumbering every later Set call and keeping the
            // server-side table type in the same order.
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
                        new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                        new SqlMetaData("DocumentSignatures", SqlDbType.BigInt),
                        new SqlMetaData("FenlalioReceiptAttachmentSignatures", SqlDbType.BigInt),
                        new SqlMetaData("PersistOrder", SqlDbType.Int)
                        );

            // Walks the Signature items held by the base; an empty collection yields no record at
            // all.
            foreach (var item in this)
            {
                // Name has no DBNull branch, and neither do Hash, Storage, UniqueIdentifier, the
                // two non-nullable flags or PersistOrder.
                record.SetString(0, item.Name);
                // Every column gets either a value or an explicit DBNull on each pass. Because the
                // record is reused, a column skipped in one branch would keep the previous item's
                // value.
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
                // SignedOn is nullable, so .Value is read only after the null check.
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
                    // The Int column takes an int, so the stored value is cast; SignatureVersion
                    // and SignatureHashType use the same cast.
                    record.SetInt32(8, (int)item.SHA2Type.Value);
                }
                else
                {
                    record.SetDBNull(8);
                }
                // Both flags are plain booleans and are written without a null check.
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
                    // Copies the whole array, starting at offset 0 in both the column and the
                    // source; an empty array takes this branch and writes zero bytes rather than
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
                record.SetString(21, item.UniqueIdentifier);
                // The two BigInt link columns are filled independently, each DBNull when its id is
                // unset; nothing here requires exactly one of them to be set.
                if (item.DocumentSignaturesId != null)
                {
                    record.SetInt64(22, item.DocumentSignaturesId.Value);
                }
                else
                {
                    record.SetDBNull(22);
                }
                if (item.FenlalioReceiptAttachmentSignaturesId != null)
                {
                    record.SetInt64(23, item.FenlalioReceiptAttachmentSignaturesId.Value);
                }
                else
                {
                    record.SetDBNull(23);
                }
                // PersistOrder fills the last column; this shape has no Id, VersionNumber or row
                // index.
                record.SetInt32(24, item.PersistOrder);
                // Runs after all standard columns are set, so anything the item writes to the
                // record here replaces the values above.
                item.PrepareDataRecord(record);

                // Yields the same instance every time; a consumer that keeps references instead of
                // reading each row at once ends up with the last item's values in all of them.
                yield return record;
            }
        }


    }
}
