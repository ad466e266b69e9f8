/*
 * Streams BalancePoint entities from the UpdateTable base as SQL Server data records, the form
 * ADO.NET takes for a table-valued parameter. Besides the balance columns, it sends each row's Id
 * and VersionNumber. It also sends a RowIdx that numbers rows in enumeration order, taken from a
 * counter field on the instance. One record is reused for every row and handed to the entity
 * before it is yielded.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class BalancePointUpdateTable : UpdateTable<BalancePoint>, IEnumerable<SqlDataRecord>
    {
        public BalancePointUpdateTable() : base() { }
        public BalancePointUpdateTable(IEnumerable<BalancePoint> list) : base(list) { }

        #region IEnumerable<SqlDataRecord> Members
        /// <summary>
        /// Reached only through IEnumerable&lt;SqlDataRecord&gt;; the body, counter reset included,
        /// runs lazily from the first MoveNext.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            //Create new SqlMetaData object to describe structure of the SQL table
            var metaData = new Microsoft.SqlServer.Server.SqlMetaData[14];
            metaData[0] = new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50);
            metaData[1] = new Microsoft.SqlServer.Server.SqlMetaData("UserCode", SqlDbType.NVarChar, 50);
            metaData[2] = new Microsoft.SqlServer.Server.SqlMetaData("CreditQueue", SqlDbType.BigInt);
            metaData[3] = new Microsoft.SqlServer.Server.SqlMetaData("CreditPoints", SqlDbType.Int);
            metaData[4] = new Microsoft.SqlServer.Server.SqlMetaData("DebitPoints", SqlDbType.Int);
            metaData[5] = new Microsoft.SqlServer.Server.SqlMetaData("Balance", SqlDbType.Int);
            metaData[6] = new Microsoft.SqlServer.Server.SqlMetaData("PreviousBalance", SqlDbType.Int);
            metaData[7] = new Microsoft.SqlServer.Server.SqlMetaData("NotChargedPoints", SqlDbType.Int);
            metaData[8] = new Microsoft.SqlServer.Server.SqlMetaData("FirstMovement", SqlDbType.DateTime2);
            metaData[9] = new Microsoft.SqlServer.Server.SqlMetaData("LastMovement", SqlDbType.DateTime2);
            metaData[10] = new Microsoft.SqlServer.Server.SqlMetaData("IsVisible", SqlDbType.Bit);
            // The last three columns differ from the insert shape: Id and VersionNumber come from
            // the entity, and RowIdx comes from the counter.
            metaData[11] = new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt);
            metaData[12] = new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int);
            metaData[13] = new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int);

            //Create SqlDataRecord to represent row in the table
            var rec = new SqlDataRecord(metaData);
            this.counter = 0;

            foreach (var row in this)
            {
                rec.SetString(0, row.CompanyCode);
                // A null UserCode is written as DBNull; the other columns are copied as they are.
                if (row.UserCode != null)
                {
                    rec.SetString(1, row.UserCode);
                }
                else
                {
                    rec.SetDBNull(1);
                }

                rec.SetInt64(2, row.CreditQueueId);
                rec.SetInt32(3, row.CreditPoints);
                rec.SetInt32(4, row.DebitPoints);
                rec.SetInt32(5, row.Balance);
                rec.SetInt32(6, row.PreviousBalance);
                rec.SetInt32(7, row.NotChargedPoints);
                rec.SetDateTime(8, row.FirstMovement);
                rec.SetDateTime(9, row.LastMovement);
                rec.SetBoolean(10, row.IsVisible);
                rec.SetInt64(11, row.Id);
                rec.SetInt32(12, row.VersionNumber);
                // counter is reset when enumeration starts, so each enumeration numbers rows
                // from zero: three rows give 0, 1, 2 every time.
                rec.SetInt32(13, this.counter++);

                // Called after all fourteen values, RowIdx included, are set on the record.
                row.PrepareDataRecord(rec);

                // Every yield returns the same record object, which the next iteration overwrites.
                yield return rec;
            }
        }
        #endregion

        /// <summary>
        /// Shared by every enumeration of this instance, so each pass resets and advances this one
        /// value.
        /// </summary>
        private int counter;
    }
}
