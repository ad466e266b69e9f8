/*
 * Streams SMS messages as rows of a four-column structured record for a SQL Server insert. The
 * explicit enumerator reuses one SqlDataRecord for every message, filling Sender, Receivers, Body
 * and PersistOrder before letting the message add its own values, so a consumer must read each row
 * before advancing.
 */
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
    public class SMSMessageInsertTable : InsertTable<SMSMessage>, IEnumerable<SqlDataRecord>
    {
        public SMSMessageInsertTable() : base() { }

        public SMSMessageInsertTable(IEnumerable<SMSMessage> list) : base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var record = new SqlDataRecord(
                    new SqlMetaData("Sender", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Receivers", SqlDbType.NVarChar, 100),
                    new SqlMetaData("Body", SqlDbType.NVarChar, 200),
                    new SqlMetaData("PersistOrder", SqlDbType.Int)
                );

            foreach (var item in this)
            {
                record.SetString(0, item.Sender);
                record.SetString(1, item.Receivers);
                // A null Body is written as DBNull; Sender and Receivers are written without such
                // a check.
                if (item.Body != null) record.SetString(2, item.Body); else record.SetDBNull(2);
                record.SetInt32(3, item.PersistOrder);

                // Runs after the four columns are set, so the message sees them already filled in.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
