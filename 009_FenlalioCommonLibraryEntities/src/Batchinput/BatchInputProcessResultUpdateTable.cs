/*
 * Streams BatchInputProcessResult items from the UpdateTable base as SqlDataRecord rows with six
 * columns: ExecutedDate, ZipFile, Id, BatchInputProcessResults, VersionNumber and RowIdx. Unlike
 * insert rows, each row carries the entity Id and VersionNumber. RowIdx gives each row's position
 * in read order.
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
    public class BatchInputProcessResultUpdateTable : UpdateTable<BatchInputProcessResult>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Instance field that the enumerator reads and advances to fill RowIdx. Only GetEnumerator
        /// changes it.
        /// </summary>
        private int counter = 0;

        public BatchInputProcessResultUpdateTable()
        {
        }
        
        public BatchInputProcessResultUpdateTable(IEnumerable<BatchInputProcessResult> list) : 
            base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The same record is reused for every item, so each yielded row is overwritten by the
            // next one. The ordinals 0 to 5 used below follow this metadata order and must stay
            // aligned with it.
            SqlDataRecord sqlRow = new SqlDataRecord(
                new SqlMetaData("ExecutedDate", SqlDbType.DateTime2),  
                new SqlMetaData("ZipFile", SqlDbType.BigInt),  
                new SqlMetaData("Id", SqlDbType.BigInt), 
                new SqlMetaData("BatchInputProcessResults", SqlDbType.BigInt),   
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int));  
            this.counter = 0;
            foreach (BatchInputProcessResult curr in this)
            {
                sqlRow.SetDateTime(0 ,curr.ExecutedDate);
                sqlRow.SetInt64(1 ,curr.ZipFileId);
                sqlRow.SetInt64(2 ,curr.Id);
                // Column 3 gets DBNull when the parent id is null. The other columns take
                // non-nullable values directly.
                if(curr.BatchInputProcessResultsId != null) {
                    sqlRow.SetInt64(3 , curr.BatchInputProcessResultsId.Value);
                }
                else {
                    sqlRow.SetDBNull(3);
                }
                sqlRow.SetInt32(4 ,curr.VersionNumber);
                // RowIdx numbers rows from 0 in the order they are read. The counter is reset
                // at the start of each enumeration, so 3 rows give 0, 1, 2 every time.
                sqlRow.SetInt32(5, this.counter);
                this.counter++;
                // Called only after all six columns, including RowIdx, are set for this item.
                curr.PrepareDataRecord(sqlRow);
                yield return sqlRow;
            }
        }
    }
}
