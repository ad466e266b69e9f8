/*
 * Turns a list of integration errors into a stream of SqlDataRecord rows for a table-valued
 * parameter, one row per item in list order.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Streams integration errors as table-valued parameter rows for the bulk insert; the column
    /// order here must match the table type the procedure declares.
    /// </summary>
    public class PlatformExternalItemIntegrationErrorsInsertTable : InsertTable<PlatformExternalItemIntegrationErrors>, IEnumerable<SqlDataRecord>
    {
        public PlatformExternalItemIntegrationErrorsInsertTable() : base()
        {
        }

        public PlatformExternalItemIntegrationErrorsInsertTable(IEnumerable<PlatformExternalItemIntegrationErrors> list) : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The four columns are positional; the indexes 0 to 3 used below must follow this
            // order.
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData("PlatformExternalItemId", SqlDbType.BigInt),
                new SqlMetaData("ErrorSentenceCode", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("PersistOrder", SqlDbType.Int));

            // One record is reused for every row, so each yielded row is valid only until the
            // consumer advances the enumerator.
            foreach (PlatformExternalItemIntegrationErrors item in this)
            {
                rec.SetInt64(0, item.PlatformExternalItemId);
                // Null strings are written as database NULL through SetDBNull.
                if (item.ErrorSentenceCode != null) rec.SetString(1, item.ErrorSentenceCode); else rec.SetDBNull(1);
                if (item.ErrorMessage != null) rec.SetString(2, item.ErrorMessage); else rec.SetDBNull(2);
                rec.SetInt32(3, item.PersistOrder);

                // Called after the fixed columns are set and before the yield, so it sees this
                // row's values.
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }
}
