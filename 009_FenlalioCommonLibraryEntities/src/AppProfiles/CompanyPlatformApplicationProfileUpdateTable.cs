/*
 * Turns the profiles held by the UpdateTable base into SqlDataRecord rows, the form SQL Server
 * table-valued parameters accept from an IEnumerable<SqlDataRecord>. The explicit GetEnumerator
 * defines five columns. For each row it copies four profile values plus a running RowIdx, then
 * lets the row adjust the record before yielding it.
 */
using Microsoft.SqlServer.Server;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class CompanyPlatformApplicationProfileUpdateTable
    : UpdateTable<CompanyPlatformApplicationProfile>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        private int counter = 0;
        public CompanyPlatformApplicationProfileUpdateTable() : base()
        {
            
        }

        public CompanyPlatformApplicationProfileUpdateTable(IEnumerable<CompanyPlatformApplicationProfile> list) : base(list)
        {
            
        }
        
        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The column order here fixes the ordinals 0 to 4 used by the Set calls below.
            SqlMetaData[] metaData = {
                                        new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
                                        new SqlMetaData("ApplicationProfileName", SqlDbType.NVarChar, 100),
                                        new SqlMetaData("Id", SqlDbType.BigInt),
                                        new SqlMetaData("VersionNumber", SqlDbType.Int),
                                        new SqlMetaData("RowIdx", SqlDbType.Int)
                                     };

            // The same record object is refilled and yielded for every row, so a consumer must
            // read each record before advancing. Kept references all show the last row's values.
            var record = new SqlDataRecord(metaData);
            counter = 0;

            foreach (CompanyPlatformApplicationProfile row in this)
            {
                record.SetString(0, row.CompanyCode);
                record.SetString(1, row.ApplicationProfileName);
                record.SetInt64(2, row.Id);
                record.SetInt32(3, row.VersionNumber);
                // RowIdx comes from an instance counter that is reset at the start of each
                // enumeration, so indices always start at zero.
                record.SetInt32(4, counter++);

                // Called after the five columns are filled, so any value the row sets here
                // replaces them.
                row.PrepareDataRecord(record);
                yield return record;
            }
        }

        #endregion

    }
}
