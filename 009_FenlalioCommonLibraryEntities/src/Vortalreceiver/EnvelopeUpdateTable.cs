/*
 * Streams envelopes to be updated as SqlDataRecord rows, and
 * EnvelopeRepositoryGenerated.CreateUpdateTable returns an empty instance of it. Each row carries
 * Name, Description, Id, FenlalioPackageEnvelopes, VersionNumber and a RowIdx giving the entity's
 * position in enumeration order. Rows are produced lazily, and a single record object is reused
 * for all of them.
 */
using Microsoft.SqlServer.Server;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    public class EnvelopeUpdateTable : UpdateTable<Envelope>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Row index; reset at the start of each enumeration so every pass starts at zero.
        /// </summary>
        int counter = 0;
        
        public EnvelopeUpdateTable()
        {
        }

        public EnvelopeUpdateTable(IEnumerable<Envelope> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 5 used below follow this metadata order, so a column added or moved
            // here must be matched in every Set call.
            SqlDataRecord sqlRecord = new SqlDataRecord(new SqlMetaData[]{
                        new SqlMetaData("Name", SqlDbType.NVarChar, 100)
                        ,new SqlMetaData("Description", SqlDbType.NVarChar, 200)
                        ,new SqlMetaData("Id", SqlDbType.BigInt)
                        ,new SqlMetaData("FenlalioPackageEnvelopes", SqlDbType.BigInt)
                        ,new SqlMetaData("VersionNumber", SqlDbType.Int)
                        ,new SqlMetaData("RowIdx", SqlDbType.Int)
                    });
            counter = 0;
            foreach (Envelope eachEntity in this)
            {
                
                sqlRecord.SetString(0, eachEntity.Name);
                // Null values are written as DBNull so that the reused record never carries a
                // value over from the previous envelope.
                if (eachEntity.Description != null)
                {
                    sqlRecord.SetString(1, eachEntity.Description);
                }
                else
                {
                    sqlRecord.SetDBNull(1);   
                }
                // SetInt64 accepts Id directly, so Id is a plain integer and, unlike the package
                // reference, is never sent as DBNull.
                sqlRecord.SetInt64(2, eachEntity.Id);
                if (eachEntity.FenlalioPackageEnvelopesId.HasValue)
                {
                    sqlRecord.SetInt64(3, eachEntity.FenlalioPackageEnvelopesId.Value);
                }
                else
                {
                    sqlRecord.SetDBNull(3);   
                }
                sqlRecord.SetInt32(4, eachEntity.VersionNumber);
                // Post-increment numbers rows from zero, so three envelopes get RowIdx 0, 1 and 2
                // in their order within this table.
                sqlRecord.SetInt32(5, counter++);
                // PrepareDataRecord runs after every column is filled, so anything it sets
                // overrides the values above for this row.
                eachEntity.PrepareDataRecord(sqlRecord);
                yield return sqlRecord;
            }
        }

    }
}
