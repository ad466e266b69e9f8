/*
 * Streams new home page alerts as SQL Server records for a table-valued parameter. One
 * SqlDataRecord is reused, and its six columns are rewritten from each alert before it is yielded.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    public class HomePageAlertInsertTable : InsertTable<HomePageAlert>, IEnumerable<SqlDataRecord>
    {
        public HomePageAlertInsertTable() { }
        public HomePageAlertInsertTable(IEnumerable<HomePageAlert> list) : base(list) { }

        #region IEnumerable<SqlDataRecord>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Insert rows have no Id, VersionNumber or RowIdx column, and PersistOrder is the last
            // of the six columns.
            var record = new SqlDataRecord(
                new SqlMetaData("Owner", SqlDbType.NVarChar, 100),
                new SqlMetaData("Body", SqlDbType.NVarChar, 4000),
                new SqlMetaData("Title", SqlDbType.NVarChar, 4000),
                new SqlMetaData("HasTranslatorPlaceHolders", SqlDbType.Bit),
                new SqlMetaData("When", SqlDbType.DateTime2),
                new SqlMetaData("PersistOrder", SqlDbType.Int)
            );
            using (var enumerator = ((List<HomePageAlert>)this).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var x = enumerator.Current;
                    
                    record.SetString(0, x.Owner);
                    record.SetString(1, x.Body);
                    // Only Title is written as DBNull when it is null; Owner and Body are set
                    // directly.
                    if (x.Title != null)
                        record.SetString(2, x.Title);
                    else record.SetDBNull(2);
                    record.SetBoolean(3, x.HasTranslatorPlaceHolders);
                    record.SetDateTime(4, x.When);
                    record.SetInt32(5, x.PersistOrder);

                    // The alert receives the record after its six columns are set and before it is
                    // yielded.
                    x.PrepareDataRecord(record);
                    
                    // The same record object is yielded every time, so it must be consumed before
                    // the next MoveNext.
                    yield return record;
                }
            }
        }
        #endregion
    }
}
