/*
 * Streams changed home page alerts as SQL Server records for a table-valued parameter. Each row
 * has the insert columns minus PersistOrder, plus Id, VersionNumber and a zero-based RowIdx.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    public class HomePageAlertUpdateTable : UpdateTable<HomePageAlert>, IEnumerable<SqlDataRecord>
    {
        public HomePageAlertUpdateTable() { }
        public HomePageAlertUpdateTable(IEnumerable<HomePageAlert> list) : base(list) { }

        #region IEnumerable<SqlDataRecord>

        /// <summary>
        /// Row index source; it is reset at the start of each enumeration, so every pass numbers
        /// from 0.
        /// </summary>
        int counter = 0;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // A single record instance is overwritten for every alert, so each yielded row is
            // valid only until the enumeration moves on.
            var record = new SqlDataRecord(
                new SqlMetaData("Owner", SqlDbType.NVarChar, 100),
                new SqlMetaData("Body", SqlDbType.NVarChar, 4000),
                new SqlMetaData("Title", SqlDbType.NVarChar, 4000),
                new SqlMetaData("HasTranslatorPlaceHolders", SqlDbType.Bit),
                new SqlMetaData("When", SqlDbType.DateTime2),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
            );
            counter = 0;
            using (var enumerator = ((List<HomePageAlert>)this).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var x = enumerator.Current;
                    
                    record.SetString(0, x.Owner);
                    record.SetString(1, x.Body);
                    // A null Title becomes DBNull, while Owner and Body are set as given.
                    if (x.Title != null)
                        record.SetString(2, x.Title);
                    else record.SetDBNull(2);
                    record.SetBoolean(3, x.HasTranslatorPlaceHolders);
                    record.SetDateTime(4, x.When);
                    // Id and VersionNumber are written for every row and identify which stored
                    // alert each row updates.
                    record.SetInt64(5, x.Id);
                    record.SetInt32(6, x.VersionNumber);
                    // RowIdx follows list order from 0, so two alerts get 0 and 1. Enumerating the
                    // same table again starts back at 0 because of the reset above.
                    record.SetInt32(7, counter++);

                    // PrepareDataRecord runs last, after all eight columns are filled, so it sees
                    // the complete row.
                    x.PrepareDataRecord(record);
                    
                    yield return record;
                }
            }
        }
        #endregion
    }
}
