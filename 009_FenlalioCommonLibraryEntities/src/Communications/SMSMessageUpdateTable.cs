using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// When extending this class to add behavior, this list of usings must be added:
    /// <para>System.Collections.Generic</para>
    /// <para>Microsoft.SqlServer.Server</para>
    /// <para>System.Data</para> 
    /// </summary>
    public class SMSMessageUpdateTable : UpdateTable<SMSMessage>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// The counter lives on the instance and is reset at the start of each enumeration, so
        /// every pass numbers its rows from zero. For example, after three rows (0, 1, 2) the next
        /// pass starts at 0 again.
        /// </summary>
        private int counter;
        public SMSMessageUpdateTable() : base() { }

        public SMSMessageUpdateTable(IEnumerable<SMSMessage> list) : base(list) { }

        /// <summary>
        /// Every row reuses one SqlDataRecord, so each row must be read before the next is yielded.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var record = new SqlDataRecord(
                    new SqlMetaData("Sender", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Receivers", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Body", SqlDbType.NVarChar, 200),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int)
                );

            counter = 0;
            foreach (var item in this)
            {
                record.SetString(0, item.Sender);
                record.SetString(1, item.Receivers);
                // A null Body becomes a database NULL. Sender and Receivers get no such check.
                if (item.Body != null) record.SetString(2, item.Body); else record.SetDBNull(2);
                // Id and VersionNumber identify the stored row and its expected version for the
                // update.
                record.SetInt64(3, item.Id);
                record.SetInt32(4, item.VersionNumber);
                // RowIdx numbers the rows in enumeration order, starting at zero.
                record.SetInt32(5, counter++);

                // This runs after the base columns are set, so PrepareDataRecord can read or
                // overwrite them.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
