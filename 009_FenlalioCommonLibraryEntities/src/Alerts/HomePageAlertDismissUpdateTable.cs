/*
 * Streams dismissal updates as SQL Server records for a table-valued parameter. Each enumeration
 * reuses a single SqlDataRecord, overwrites its six columns from the next dismissal and yields it.
 */
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    public class HomePageAlertDismissUpdateTable : UpdateTable<HomePageAlertDismiss>, IEnumerable<SqlDataRecord>
    {
        public HomePageAlertDismissUpdateTable() { }
        public HomePageAlertDismissUpdateTable(IEnumerable<HomePageAlertDismiss> list) : base(list) { }

        #region IEnumerable<SqlDataRecord>

        /// <summary>
        /// Row index source; it is reset at the start of each enumeration, so every pass numbers
        /// from 0.
        /// </summary>
        int counter = 0;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record instance serves every row, so a consumer must read each yielded row
            // before advancing. If it stored the references, they would all show the last
            // dismissal's values.
            var recordX = new SqlDataRecord(
                new SqlMetaData("HomePageAlert", SqlDbType.BigInt),
                new SqlMetaData("UserCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
            );
            counter = 0;
            // Walks the stored dismissals through their List view rather than through these
            // records.
            using (var enumerator = ((List<HomePageAlertDismiss>)this).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var record = enumerator.Current;

                    recordX.SetInt64(0, record.HomePageAlertId);
                    recordX.SetString(1, record.UserCode);
                    recordX.SetString(2, record.CompanyCode);
                    recordX.SetInt64(3, record.Id);
                    recordX.SetInt32(4, record.VersionNumber);
                    // RowIdx follows list order starting at 0, so three dismissals get 0, 1 and 2.
                    recordX.SetInt32(5, counter++);

                    // The entity receives the record only after all six fixed columns are filled,
                    // just before it is yielded.
                    record.PrepareDataRecord(recordX);

                    yield return recordX;
                }
            }
        }

        #endregion
       }
}
