/*
 * Streams envelopes as SqlDataRecord rows, the form ADO.NET accepts for a table-valued parameter,
 * and EnvelopeRepositoryGenerated.CreateInsertTable returns an empty instance of it. Each row
 * carries Name, Description, FenlalioPackageEnvelopes and PersistOrder but no Id. Rows are built
 * lazily, one at a time, as the caller enumerates.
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
    public class EnvelopeInsertTable : InsertTable<Envelope>, IEnumerable<SqlDataRecord>
    {
        public EnvelopeInsertTable()
        {
        }

        public EnvelopeInsertTable(IEnumerable<Envelope> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created per enumeration and reused for every row, so a consumer must
            // read each yielded row before advancing, because the next step overwrites its values.
            SqlDataRecord sqlRecord = new SqlDataRecord(new SqlMetaData[]{
                        new SqlMetaData("Name", SqlDbType.NVarChar, 100)
                        ,new SqlMetaData("Description", SqlDbType.NVarChar, 200)
                        ,new SqlMetaData("FenlalioPackageEnvelopes", SqlDbType.BigInt)
                        ,new SqlMetaData("PersistOrder", SqlDbType.Int)
                    });
            foreach (Envelope eachEntity in this)
            {
                
                // Ordinals 0 to 3 follow the SqlMetaData order above, so reordering the columns
                // means changing both places together.
                sqlRecord.SetString(0, eachEntity.Name);
                // A null Description and a missing package id are written as DBNull, so the shared
                // record never keeps the previous row's value in those columns.
                if (eachEntity.Description != null)
                {
                    sqlRecord.SetString(1, eachEntity.Description);
                }
                else
                {
                    sqlRecord.SetDBNull(1);   
                }
                if (eachEntity.FenlalioPackageEnvelopesId.HasValue)
                {
                    sqlRecord.SetInt64(2, eachEntity.FenlalioPackageEnvelopesId.Value);
                }
                else
                {
                    sqlRecord.SetDBNull(2);   
                }
                sqlRecord.SetInt32(3, eachEntity.PersistOrder);
                // PrepareDataRecord receives the record after the four columns are set, so
                // whatever it writes is the last change before the row is yielded.
                eachEntity.PrepareDataRecord(sqlRecord);
                yield return sqlRecord;
            }
        }

    }
}
