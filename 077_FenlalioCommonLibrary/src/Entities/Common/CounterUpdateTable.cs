/*
 * Streams a list of Counter entities as SqlDataRecord rows carrying Name, Value, Id, VersionNumber
 * and a running RowIdx, so an update procedure receives the new values together with each row's
 * key and version.
 */
using System.Data;
using Microsoft.SqlServer.Server;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Entities;

// Database Name: CommonLibrary

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    ///  Update parameter for a list of Counter objects
    /// </summary>
    public class CounterUpdateTable : UpdateTable<Counter>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Holds the next RowIdx; it lives in a field and is reset to zero each time GetEnumerator
        /// starts.
        /// </summary>
        private int counter = 0;

        public CounterUpdateTable() : base() { }
        public CounterUpdateTable(IEnumerable<Counter> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 4 follow this metadata order, so adding or moving a column means
            // changing the Set calls below to match.
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 50),
                new SqlMetaData("Value", SqlDbType.BigInt),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
            );

            counter = 0;
            foreach (Counter entity in this)
            {
                    record.SetString(0, entity.Name);
                    record.SetInt64(1, entity.Value);
                    record.SetInt64(2, entity.Id);
                    record.SetInt32(3, entity.VersionNumber);
                    // RowIdx starts at 0 on each enumeration, e.g. 0, 1, 2 for three entities.
                    record.SetInt32(4, counter++);

                entity.PrepareDataRecord(record);
                // The same record instance is yielded on every step, refilled with the next
                // entity's values.
                yield return record;
            }
        }
    }
}
