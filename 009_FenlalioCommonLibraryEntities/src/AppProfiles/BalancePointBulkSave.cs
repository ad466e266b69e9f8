using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Microsoft.SqlServer.Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// Defines a Collection of BalancePoints
    /// </summary>
    public class BalancePointBulkSave : UpdateTable<BalancePoint>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Unstructured constructor
        /// </summary>
        public BalancePointBulkSave()
        {
        }

        /// <summary>
        /// Loads the collection with a specific Collection
        /// </summary>
        /// <param name="list">Specific Collection to be added in the DataRecordCollection</param>
        public BalancePointBulkSave(IEnumerable<BalancePoint> list) :base(list)
        {
        }

        /// <summary>
        /// Returns 1 SqlDataRecord at a time to be used in a Table Data Type column. This method is used by the sqldb provider to get the records from the collection and insert them at a database level.
        /// </summary>
        /// <returns></returns>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
			// The schema is built once and the same record instance is reused for every row, so
			// the column order and types here must match the table type on the database side
			// exactly.
			SqlDataRecord sqlRecord = new SqlDataRecord(new SqlMetaData[15] { new SqlMetaData("CompanyCode", SqlDbType.VarChar, 50L), new SqlMetaData("UserCode", SqlDbType.VarChar, 50L), new SqlMetaData("CreditQueue", SqlDbType.BigInt), new SqlMetaData("CreditPoints", SqlDbType.Int), new SqlMetaData("DebitPoints", SqlDbType.Int), new SqlMetaData("OriginalCreditPoints", SqlDbType.Int), new SqlMetaData("OriginalDebitPoints", SqlDbType.Int), new SqlMetaData("Balance", SqlDbType.Int), new SqlMetaData("PreviousBalance", SqlDbType.Int), new SqlMetaData("NotChargedPoints", SqlDbType.Int), new SqlMetaData("FirstMovement", SqlDbType.DateTime2), new SqlMetaData("LastMovement", SqlDbType.DateTime2), new SqlMetaData("IsVisible", SqlDbType.Bit), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int) });

			// Each yield hands back the one shared record overwritten in place, so a consumer that
			// buffers the records instead of reading each before the next ends up seeing only the
			// last row.
			foreach (BalancePoint item in this)
            {
                // CompanyCode is written without a null check, unlike UserCode, so every item is
                // expected to carry a company code.
                sqlRecord.SetString(0, item.CompanyCode);
                // UserCode may be absent, so it is sent as a database null rather than as a
                // string.
                if (item.UserCode != null)
                    sqlRecord.SetString(1, item.UserCode);
                else
                    sqlRecord.SetDBNull(1);
                sqlRecord.SetInt64(2, item.CreditQueueId);
                sqlRecord.SetInt32(3, item.CreditPoints);
                sqlRecord.SetInt32(4, item.DebitPoints);
                sqlRecord.SetInt32(5, item.OriginalCreditPoints);
                sqlRecord.SetInt32(6, item.OriginalDebitPoints);
                sqlRecord.SetInt32(7, item.Balance);
                sqlRecord.SetInt32(8, item.PreviousBalance);
                sqlRecord.SetInt32(9, item.NotChargedPoints);
                // FirstMovement and LastMovement go into DateTime2 columns, which take the full
                // DateTime range without a lower-bound failure.
                sqlRecord.SetDateTime(10, item.FirstMovement);
                sqlRecord.SetDateTime(11, item.LastMovement);
                sqlRecord.SetBoolean(12, item.IsVisible);
                sqlRecord.SetInt64(13, item.Id);
                sqlRecord.SetInt32(14, item.VersionNumber);
                yield return sqlRecord;
            }
        }

    }
}
