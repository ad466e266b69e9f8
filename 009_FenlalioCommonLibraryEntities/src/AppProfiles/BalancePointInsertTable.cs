/*
 * Streams BalancePoint entities as SQL Server data records, the form ADO.NET accepts for a
 * table-valued parameter. The explicit GetEnumerator describes twelve columns and walks the rows
 * the InsertTable base holds. It copies each entity's values into one shared record and lets the
 * entity see that record before yielding it. Nothing is built until a consumer enumerates through
 * the interface, and each enumeration rebuilds the column metadata.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class BalancePointInsertTable : InsertTable<BalancePoint>, IEnumerable<SqlDataRecord>
    {
        public BalancePointInsertTable() : base() { }
        public BalancePointInsertTable(IEnumerable<BalancePoint> list) : base(list) { }

        #region IEnumerable<SqlDataRecord> Members
        /// <summary>
        /// Explicit implementation, so it runs only when the object is used as
        /// IEnumerable&lt;SqlDataRecord&gt;; as an iterator, its body starts at the first MoveNext.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            //Create new SqlMetaData object to describe structure of the SQL table
            var metaData = new Microsoft.SqlServer.Server.SqlMetaData[12];
            // Column positions here must match the ordinals the Set calls use below; names and
            // types describe each row the database receives.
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
            metaData[11] = new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", SqlDbType.Int);

            //Create SqlDataRecord to represent row in the table
            var rec = new SqlDataRecord(metaData);

            // Binds to the base's own row enumeration, not to this method, because an explicit
            // interface member isn't visible to foreach on this.
            foreach (var row in this)
            {
                rec.SetString(0, row.CompanyCode);
                // A null UserCode is sent as DBNull; CompanyCode has no such check.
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
                rec.SetInt32(11, row.PersistOrder);

                // Runs after all twelve values are set, so the entity receives the finished
                // record.
                row.PrepareDataRecord(rec);

                // The same record instance is yielded each time and overwritten on the next step,
                // so a consumer must read it before advancing.
                yield return rec;
            }
        }
        #endregion
    }
}
