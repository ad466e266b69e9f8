/*
 * Turns a list of JobLog entries into a stream of SqlDataRecord rows, the form ADO.NET accepts for
 * a table-valued parameter. Each yielded row fills six columns in metadata order, then lets the
 * entry add its own values.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
    public class JobLogInsertTable : InsertTable<JobLog>, IEnumerable<SqlDataRecord>
    {

        public JobLogInsertTable() : base()
        {
            
        }

        public JobLogInsertTable(IEnumerable<JobLog> list) : base(list)
        {
            
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is built per enumeration and refilled for every entry, so a consumer must
            // read each row before moving to the next.
            var ddr = new SqlDataRecord(
                new SqlMetaData("JobName", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("HostName", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("JobDateTime", System.Data.SqlDbType.DateTime2),
                new SqlMetaData("Event", System.Data.SqlDbType.Int),
                new SqlMetaData("Message", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
            );

            foreach (JobLog jl in (List<JobLog>)this)
            {
                ddr.SetString(0, jl.JobName);
                ddr.SetString(1, jl.HostName);
                ddr.SetDateTime(2, jl.JobDateTime);
                ddr.SetInt32(3, (int)jl.Event);

                // A null Message is sent as a database NULL rather than passed to SetString.
                if (jl.Message != null)
                {
                    ddr.SetString(4, jl.Message);
                }
                else
                {
                    ddr.SetDBNull(4);
                }

                ddr.SetInt32(5, jl.PersistOrder);

                jl.PrepareDataRecord(ddr);

                yield return ddr;
            }
        }
    }
}
