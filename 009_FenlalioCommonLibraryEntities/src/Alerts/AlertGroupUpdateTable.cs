/*
 * Turns each AlertGroup held by the UpdateTable base into an eleven-column SqlDataRecord row. The
 * rows come from an explicit IEnumerable<SqlDataRecord> implementation, so they are built lazily,
 * one per step, as a consumer enumerates.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    public class AlertGroupUpdateTable : UpdateTable<AlertGroup>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Row index source; it is reset at the start of each enumeration, so every pass numbers
        /// from 0.
        /// </summary>
        private int counter = 0;

        public AlertGroupUpdateTable() : base()
        {
        }

        public AlertGroupUpdateTable(IEnumerable<AlertGroup> list) : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record object serves every row: each yield returns the same instance with new
            // values, so a consumer must read a row before asking for the next.
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 200),
                new SqlMetaData("Code", SqlDbType.NVarChar, 200),
                new SqlMetaData("Description", SqlDbType.NVarChar, 200),
                new SqlMetaData("Active", SqlDbType.Bit),
                new SqlMetaData("SendMail", SqlDbType.Bit),
                new SqlMetaData("SendSms", SqlDbType.Bit),
                new SqlMetaData("SendHomePage", SqlDbType.Bit),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("UniqueIdentifier", SqlDbType.NVarChar, 50),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
            );

            // Because counter is an instance field, two enumerations running at once would share
            // and interleave one index.
            counter = 0;
            foreach (AlertGroup item in this)
            {
                record.SetString(0, item.Name);
                record.SetString(1, item.Code);
                // Description is the only column with explicit null handling; a null is written as
                // DBNull.
                if (item.Description != null)
                {
                    record.SetString(2, item.Description);
                }
                else
                {
                    record.SetDBNull(2);
                }
                record.SetBoolean(3, item.Active);
                record.SetBoolean(4, item.SendMail);
                record.SetBoolean(5, item.SendSms);
                record.SetBoolean(6, item.SendHomePage);
                record.SetInt64(7, item.Id);
                record.SetString(8, item.UniqueIdentifier);
                record.SetInt32(9, item.VersionNumber);
                // RowIdx keeps enumeration order: the first item gets 0 and the third gets 2.
                record.SetInt32(10, this.counter++);
                // PrepareDataRecord is called after all eleven columns are filled and before the
                // row is yielded.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
