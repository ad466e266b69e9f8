/*
 * Turns a list of PlatformExternalItemInternalView items into SqlDataRecord rows, so the whole
 * list can go to the bulk update as one table-valued parameter. Each enumeration creates one
 * nine-column record, refills it for each item and yields it. Every row is tagged with its
 * position in RowIdx.
 */
using System.Data;
using System.Data.Sql;
using System.Collections;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class PlatformExternalItemInternalViewUpdateTable : AttGrpUpdateTable<PlatformExternalItemInternalView>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Row index source; it is reset at the start of each enumeration, so every pass numbers
        /// from 0.
        /// </summary>
        int counter = 0;

        #region Constructors
        public PlatformExternalItemInternalViewUpdateTable()
        {
        }

        public PlatformExternalItemInternalViewUpdateTable(IEnumerable<PlatformExternalItemInternalView> list)
            : base(list)
        {
        }
        #endregion

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Values are set by position from 0 to 8, so this column order, the types and the
            // sizes must stay in step with the table type on the database side.
            SqlDataRecord dataRecord = new SqlDataRecord(
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("InternalIdentifier", SqlDbType.NVarChar, 100),
				new SqlMetaData("OperationUniqueName", SqlDbType.NVarChar, 100),
				new SqlMetaData("InternalData", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("Response", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("State", SqlDbType.Int),
				new SqlMetaData("IntegrationName", SqlDbType.NVarChar, 200),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int));

            counter = 0;
            // The same record object is yielded for every item, so each row must be consumed
            // before the next item overwrites its values.
            foreach (PlatformExternalItemInternalView instance in this)
            {
                dataRecord.SetInt64(0, instance.Id);
                dataRecord.SetString(1, instance.InternalIdentifier);
                dataRecord.SetString(2, instance.OperationUniqueName);
                dataRecord.SetString(3, instance.InternalData);
                // Response is the only column written as NULL when it is missing; the other string
                // columns are set directly.
                if (instance.Response != null)
                    dataRecord.SetString(4, instance.Response);
                else
                    dataRecord.SetDBNull(4);
                dataRecord.SetInt32(5, (int)instance.State);
                dataRecord.SetString(6, instance.IntegrationName);
                dataRecord.SetInt32(7, instance.VersionNumber);
                // Post-increment gives the first item RowIdx 0 and the second 1, so three items
                // yield 0, 1 and 2.
                dataRecord.SetInt32(8, counter++);
                yield return dataRecord;
            }
        }
    }
}
