/*
 * Holds a list of entity ids and streams them as one-column Id records, the shape a table-valued
 * delete parameter reads.
 */
using System;
using System.Data;
using Microsoft.SqlServer.Server;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Entities;

// Database Name: CommonLibrary

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    ///  Delete parameter for a list of XXX objects
    /// </summary>
    public class DeleteTable : List<Int64>, IEnumerable<SqlDataRecord>
    {
        public DeleteTable(IEnumerable<Int64> items)
        {
            // Ids are copied in their given order and duplicates are kept; a null sequence makes
            // AddRange throw.
            AddRange(items);
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Id", SqlDbType.BigInt)
            );

            foreach (Int64 entityId in this)
            {
                record.SetInt64(0, entityId);
                // The single record is reused and overwritten on each step.
                yield return record;
            }
        }
    }
}
