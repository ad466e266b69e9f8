/*
 * Turns a list of DocumentAsync entities into a stream of SqlDataRecord rows with a fixed
 * twelve-column layout. The explicit IEnumerable<SqlDataRecord> enumerator casts the instance to
 * List<DocumentAsync>, so the InsertTable base has to be such a list for the cast to succeed. A
 * single record is reused for every row: each entity overwrites all twelve columns, unset nullable
 * properties become DBNull, and the entity's PrepareDataRecord receives the filled record before
 * it is yielded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    /// <summary>
    /// SqlUserDefinedType for DocumentAsyncInsertTable
    /// </summary>
    public class DocumentAsyncInsertTable : InsertTable<DocumentAsync>, IEnumerable<SqlDataRecord>
    {
        public DocumentAsyncInsertTable(): base() { }
        
        public DocumentAsyncInsertTable(IEnumerable<DocumentAsync> list) : base(list) { }

        /// <summary>
        /// Runs lazily, and the same record instance is yielded each time, so a caller must consume
        /// it before advancing; an empty list yields no rows.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The ordinals in the Set calls below follow this column order, so adding or moving a
            // column means shifting those indexes too.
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
                new SqlMetaData("MessageAsynchronousDocument", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int)
            });

			foreach (DocumentAsync date in (List<DocumentAsync>)this)
			{
                sdr.SetString(0, date.Reference);
                // Unset nullable properties map to DBNull; the other columns are written as they
                // are.
                if (date.Name != null)
                {
                    sdr.SetString(1, date.Name);
                }
                else
                {
                    sdr.SetDBNull(1);
                }
                sdr.SetBoolean(2, date.ProcessingFinished);
                // The DocumentType enum is stored as its integer value in the Int column.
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
                if (date.MessageAsynchronousDocumentId != null)
                {
                    sdr.SetInt64(10, (long)date.MessageAsynchronousDocumentId);
                }
                else
                {
                    sdr.SetDBNull(10);
                }
                // PersistOrder is taken from the entity, whereas the update table numbers its rows
                // itself.
                sdr.SetInt32(11, date.PersistOrder);
				// Called last, so it can read or overwrite any column set above.
				date.PrepareDataRecord(sdr);
                yield return sdr;
            }
        }
    }
}
