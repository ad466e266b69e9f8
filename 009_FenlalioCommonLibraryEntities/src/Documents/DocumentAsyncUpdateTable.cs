/*
 * Turns a list of DocumentAsync entities into SqlDataRecord rows for an update, with fourteen
 * columns: the insert layout minus PersistOrder, plus Id, VersionNumber and a generated RowIdx.
 * The explicit enumerator casts the instance to List<DocumentAsync>, so the UpdateTable base has
 * to be such a list. One record is reused for every row. The counter field is reset when
 * enumeration starts and rises once per row, so RowIdx reflects enumeration order rather than
 * anything stored on the entity. Each entity's PrepareDataRecord receives the filled record last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// SqlUserDefinedType for DocumentAsyncUpdateTable
    /// </summary>
    public class DocumentAsyncUpdateTable : UpdateTable<DocumentAsync>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Reset at the start of each enumeration, so every pass numbers its rows from 0.
        /// </summary>
        private int counter;
        public DocumentAsyncUpdateTable(): base() { }
            
        public DocumentAsyncUpdateTable(IEnumerable<DocumentAsync> list) : base(list) { }
    
        /// <summary>
        /// The body runs lazily on the first MoveNext, not when GetEnumerator is called, and each
        /// yielded record is the same instance, overwritten on the next step.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Id sits at ordinal 10 here, so MessageAsynchronousDocument is 11, one later than in
            // the insert table.
            SqlDataRecord sdr = new SqlDataRecord(new SqlMetaData[]
            {
                new SqlMetaData("Reference", SqlDbType.NVarChar, 200),
                new SqlMetaData("Name", SqlDbType.NVarChar, 500),
                new SqlMetaData("ProcessingFinished", SqlDbType.Bit),
                new SqlMetaData("DocumentType", SqlDbType.Int),
                new SqlMetaData("GenerateDate", SqlDbType.DateTime2),
                new SqlMetaData("ExpirationDate", SqlDbType.DateTime2),
                new SqlMetaData("OwnerUserCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("DocumentUniqueIdentifier", SqlDbType.NVarChar, 500),
                new SqlMetaData("OwnerCompanyCode", SqlDbType.NVarChar, 100),
                new SqlMetaData("ToDelete", SqlDbType.Bit),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("MessageAsynchronousDocument", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
            });

            // The counter is a field, not a local, so without this reset a second enumeration
            // would continue from the previous count.
            this.counter = 0;
            foreach (DocumentAsync date in (List<DocumentAsync>)this)
            {
                sdr.SetString(0, date.Reference);
                if (date.Name != null)
                {
                    sdr.SetString(1, date.Name);
                }
                else
                {
                    sdr.SetDBNull(1);
                }
                sdr.SetBoolean(2, date.ProcessingFinished);
                sdr.SetInt32(3, (int)date.DocumentType);
                if (date.GenerateDate != null)
                {
                    sdr.SetDateTime(4, (DateTime)date.GenerateDate);
                }
                else
                {
                    sdr.SetDBNull(4);
                }
                if (date.ExpirationDate != null)
                {
                    sdr.SetDateTime(5, (DateTime)date.ExpirationDate);
                }
                else
                {
                    sdr.SetDBNull(5);
                }
                sdr.SetString(6, date.OwnerUserCode);
                sdr.SetString(7, date.DocumentUniqueIdentifier);
                sdr.SetString(8, date.OwnerCompanyCode);
                if (date.ToDelete != null)
                {
                    sdr.SetBoolean(9, (bool)date.ToDelete);
                }
                else
                {
                    sdr.SetDBNull(9);
                }
                // Id is written without a null check, unlike the optional message reference below.
                sdr.SetInt64(10, date.Id);
                if (date.MessageAsynchronousDocumentId != null)
                {
                    sdr.SetInt64(11, (long)date.MessageAsynchronousDocumentId);
                }
                else
                {
                    sdr.SetDBNull(11);
                }
                sdr.SetInt32(12, date.VersionNumber);
                // RowIdx gives each row a position in enumeration order, e.g. each run over three
                // documents yields 0, 1 and 2.
                sdr.SetInt32(13, this.counter++);
                // Called after every column, including RowIdx, is set, so it can read or override
                // any of them.
                date.PrepareDataRecord(sdr);
                yield return sdr;
            }
        }
    }
}
