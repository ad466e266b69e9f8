/*
 * Streams BatchInputProcessResult items from the InsertTable base as SqlDataRecord rows, the form
 * ADO.NET accepts for a structured table-valued parameter. Each row has four columns:
 * ExecutedDate, ZipFile, BatchInputProcessResults and PersistOrder. No Id column is sent.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Caching;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
    public class BatchInputProcessResultInsertTable : InsertTable<BatchInputProcessResult>, IEnumerable<SqlDataRecord>
    {
        public BatchInputProcessResultInsertTable()
        {
        }

        public BatchInputProcessResultInsertTable(IEnumerable<BatchInputProcessResult> list) : 
            base(list)
        { 
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is built once and refilled for every item, so a consumer must read each
            // yielded row before advancing. The metadata order fixes the ordinals 0 to 3 that the
            // setters below use.
            SqlDataRecord sqlRow = new SqlDataRecord(
                new SqlMetaData("ExecutedDate", SqlDbType.DateTime2),   
                new SqlMetaData("ZipFile", SqlDbType.BigInt),   
                new SqlMetaData("BatchInputProcessResults", SqlDbType.BigInt),   
                new SqlMetaData("PersistOrder", SqlDbType.Int));   
            foreach (BatchInputProcessResult curr in this)
            {
                sqlRow.SetDateTime(0 ,curr.ExecutedDate);
                sqlRow.SetInt64(1 ,curr.ZipFileId);
                // A null parent id goes into column 2 as DBNull; otherwise the nullable value is
                // unwrapped.
                if(curr.BatchInputProcessResultsId != null) {
                    sqlRow.SetInt64(2 , curr.BatchInputProcessResultsId.Value);
                }
                else {
                    sqlRow.SetDBNull(2);
                }
                sqlRow.SetInt32(3 ,curr.PersistOrder);
                // Runs after all four columns are set, just before the row is yielded.
                curr.PrepareDataRecord(sqlRow);
                yield return sqlRow;
            }
        }
    }
}
