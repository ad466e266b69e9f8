/*
 * Streams integration errors as update rows for a table-valued parameter. Each row carries the
 * item's Id and VersionNumber together with a RowIdx that gives its position in the list.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Streams integration errors as table-valued parameter rows for the bulk update; the columns
    /// add Id, VersionNumber and RowIdx and leave out PersistOrder.
    /// </summary>
    public class PlatformExternalItemIntegrationErrorsUpdateTable : UpdateTable<PlatformExternalItemIntegrationErrors>, IEnumerable<SqlDataRecord>
    {
        public PlatformExternalItemIntegrationErrorsUpdateTable() : base()
        {
        }

        public PlatformExternalItemIntegrationErrorsUpdateTable(IEnumerable<PlatformExternalItemIntegrationErrors> list) : base(list)
        {
        }

        /// <summary>
        /// Holds the next RowIdx; it is reset at the start of each enumeration.
        /// </summary>
        private int counter = 0;
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column positions here fix the indexes 0 to 5 used below; PersistOrder has no column
            // in this shape.
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData("PlatformExternalItemId", SqlDbType.BigInt),
                new SqlMetaData("ErrorSentenceCode", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int));

            // Restarts numbering so that a second enumeration again begins at 0.
            counter = 0;
            foreach (PlatformExternalItemIntegrationErrors item in this)
            {
                rec.SetInt64(0, item.PlatformExternalItemId);
                if (item.ErrorSentenceCode != null) rec.SetString(1, item.ErrorSentenceCode); else rec.SetDBNull(1);
                if (item.ErrorMessage != null) rec.SetString(2, item.ErrorMessage); else rec.SetDBNull(2);
                rec.SetInt64(3, item.Id);
                rec.SetInt32(4, item.VersionNumber);
                // Post-increment gives the first row 0, the second 1 and so on, in the order the
                // items are enumerated.
                rec.SetInt32(5, counter++);

                // The same record instance is yielded for every row, so it must be consumed before
                // the next MoveNext.
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }
}
