/*
 * Streams JobLog entries as SqlDataRecord rows for an update, adding Id, VersionNumber and a
 * per-pass row index to the columns the insert shape carries. The single record is refilled per
 * entry and yielded, and the ordinals in each Set call follow the metadata order.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
    public class JobLogUpdateTable : UpdateTable<JobLog>, IEnumerable<SqlDataRecord>
    {

        private int counter = 0;

        public JobLogUpdateTable() : base()
        {
            
        }

        public JobLogUpdateTable(IEnumerable<JobLog> list) : base(list)
        {
            
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The metadata order fixes the ordinals used below: Id is column 5, VersionNumber 6
            // and RowIdx 7.
            var ddr = new SqlDataRecord(
                new SqlMetaData("JobName", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("HostName", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("JobDateTime", System.Data.SqlDbType.DateTime2),
                new SqlMetaData("Event", System.Data.SqlDbType.Int),
                new SqlMetaData("Message", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
            );

            counter = 0;
            foreach (JobLog jl in (List<JobLog>)this)
            {
                ddr.SetString(0, jl.JobName);
                ddr.SetString(1, jl.HostName);
                ddr.SetDateTime(2, jl.JobDateTime);
                ddr.SetInt32(3, (int)jl.Event);

                if (jl.Message != null)
                {
                    ddr.SetString(4, jl.Message);
                }
                else
                {
                    ddr.SetDBNull(4);
                }

                ddr.SetInt64(5, jl.Id);
                ddr.SetInt32(6, jl.VersionNumber);
                // The counter is a field reset at the start of each enumeration, so RowIdx starts
                // at 0 on every pass. For example, two passes over three rows give 0–2 both times.
                ddr.SetInt32(7, this.counter++);

                // PrepareDataRecord runs after all eight columns are set, so any value it writes
                // to the record replaces the one set above.
                jl.PrepareDataRecord(ddr);

                // The same record object is yielded each time, and its values change on the next
                // MoveNext.
                yield return ddr;
            }
        }
    }
}
