/*
 * Turns a list of Counter entities into a stream of SqlDataRecord rows with Name, Value and
 * PersistOrder columns, which is the shape a SQL Server table-valued parameter reads.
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
    ///  Insert parameter for a list of Counter objects
    /// </summary>
    public class CounterInsertTable : InsertTable<Counter>, IEnumerable<SqlDataRecord>
    {

        public CounterInsertTable() : base() { }
        public CounterInsertTable(IEnumerable<Counter> list)
            : base(list)
        {
        }

        /// <summary>
        /// One record object is reused for every row, so each row must be read before the next
        /// MoveNext overwrites it.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 50),
                new SqlMetaData("Value", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int)
            );

            // Iterating this uses List's own enumerator, because the SqlDataRecord enumerator is
            // implemented explicitly.
            foreach (Counter entity in this)
            {
                    record.SetString(0, entity.Name);
                    record.SetInt64(1, entity.Value);
                    record.SetInt32(2, entity.PersistOrder);

                entity.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
