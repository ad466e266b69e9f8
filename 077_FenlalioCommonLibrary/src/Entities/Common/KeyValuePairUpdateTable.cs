/*
 * Streams KeyValuePair entities as SQL data records, one per entity in enumeration order, with
 * Key, Value, Id, VersionNumber and a RowIdx column. Unlike the insert table it carries Id and
 * VersionNumber in place of PersistOrder.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class KeyValuePairUpdateTable : UpdateTable<KeyValuePair>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        /// <summary>
        /// The counter lives on the instance, so two enumerations running at once on one table
        /// share it and advance it together.
        /// </summary>
        int counter;

        public KeyValuePairUpdateTable() { }

        public KeyValuePairUpdateTable(IEnumerable<KeyValuePair> list)
            : base(list)
        {

        }

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // One record is reused for all rows, so each yielded record must be read before the
            // enumerator moves on.
            Microsoft.SqlServer.Server.SqlDataRecord rec = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("Key", System.Data.SqlDbType.NVarChar, 400), new Microsoft.SqlServer.Server.SqlMetaData("Value", System.Data.SqlDbType.NVarChar, 4000), new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt), new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", System.Data.SqlDbType.Int), new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", System.Data.SqlDbType.Int));

            // Resetting here makes a second pass over three entities give RowIdx 0, 1, 2 again,
            // not 3, 4, 5.
            counter = 0;
            foreach (KeyValuePair inst in this)
            {
                rec.SetString(0, inst.Key);
                // A null Value is sent as DB NULL.
                if (inst.Value != null)
                   rec.SetString(1, inst.Value);
                else
                   rec.SetDBNull(1);

                rec.SetInt64(2, inst.Id);
                rec.SetInt32(3, inst.VersionNumber);
                // RowIdx numbers rows in enumeration order; the counter is reset at the start of
                // each enumeration, so every pass numbers its rows from 0.
                rec.SetInt32(4, counter++);

                inst.PrepareDataRecord(rec);

                yield return rec;
            }
        }
    }
                            
}
