/*
 * Feeds SentenceValue entities to SQL Server as table-valued parameter rows: enumerating it as
 * SqlDataRecord yields one row per entity, with seven columns and a running RowIdx.
 */
using Microsoft.SqlServer.Server;   
using System.Collections;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core
{
    public class SentenceValueUpdateTable : UpdateTable<SentenceValue>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Row index source; it is reset at the start of each enumeration, so every pass numbers
        /// from 0.
        /// </summary>
        private int counter = 0;

        public SentenceValueUpdateTable() { }
        public SentenceValueUpdateTable(IEnumerable<SentenceValue> list) :
            base(list) { }


        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is reused and refilled for every entity, so a consumer must read each row
            // before advancing; the ordinals below must match this column order.
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Value", System.Data.SqlDbType.NVarChar, 4000),
new SqlMetaData("CreatedFromImport", System.Data.SqlDbType.Bit),
new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
new SqlMetaData("Language", System.Data.SqlDbType.BigInt),
new SqlMetaData("Sentence", System.Data.SqlDbType.BigInt),
new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
); counter = 0; foreach (SentenceValue entity in this)
            {
				// Null Value, LanguageId or SentenceId become DBNull.
				if (entity.Value != null) { record.SetString(0, entity.Value); } else { record.SetDBNull(0); }
				record.SetBoolean(1, entity.CreatedFromImport);
				record.SetInt64(2, entity.Id);
				if (entity.LanguageId != null) { record.SetInt64(3, (long)entity.LanguageId); } else { record.SetDBNull(3); }
				if (entity.SentenceId != null) { record.SetInt64(4, (long)entity.SentenceId); } else { record.SetDBNull(4); }
				record.SetInt32(5, entity.VersionNumber);
// RowIdx counts rows per enumeration, e.g. three entities get 0, 1 and 2.
record.SetInt32(6, counter++);
// Called once all seven columns are set, so it sees the complete row before it is yielded.
entity.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
