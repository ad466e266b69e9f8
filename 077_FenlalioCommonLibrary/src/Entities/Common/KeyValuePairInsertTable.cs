/*
 * Streams KeyValuePair entities as SQL data records, one per entity, with Key, Value and
 * PersistOrder columns, through the IEnumerable<SqlDataRecord> interface.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class KeyValuePairInsertTable : InsertTable<KeyValuePair>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public KeyValuePairInsertTable() { }

        public KeyValuePairInsertTable(IEnumerable<KeyValuePair> list)
            : base(list)
        {

        }

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // The same record object is reused for every row, so a caller must read each yielded
            // record before asking for the next one.
            Microsoft.SqlServer.Server.SqlDataRecord rec = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("Key", System.Data.SqlDbType.NVarChar, 400), new Microsoft.SqlServer.Server.SqlMetaData("Value", System.Data.SqlDbType.NVarChar, 4000), new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", System.Data.SqlDbType.Int));

            foreach (KeyValuePair inst in this)
            {
                rec.SetString(0, inst.Key);
                // A null Value is sent as DB NULL instead of a string.
                if (inst.Value != null)
                   rec.SetString(1, inst.Value);
                else
                   rec.SetDBNull(1);

                rec.SetInt32(2, inst.PersistOrder);

                // The entity gets the filled record before it is yielded.
                inst.PrepareDataRecord(rec);

                yield return rec;
            }
        }
    }                        
}
