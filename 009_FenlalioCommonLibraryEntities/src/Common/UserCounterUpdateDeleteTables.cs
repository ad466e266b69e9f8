/*
 * Turns StarredObject entities into SQL Server table-valued rows. The update table enumerates its
 * own items and yields one SqlDataRecord per item, with eight columns in the fixed order declared
 * below. The delete table takes a sequence of long ids.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class StarredObjectUpdateTable : UpdateTable<StarredObject>, IEnumerable<SqlDataRecord>
    {
        public StarredObjectUpdateTable()
        {
        }

        public StarredObjectUpdateTable(IEnumerable<StarredObject> list)
            : base(list)
        {
        }


        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record instance is reused and overwritten for every item, so a consumer must
            // read each yielded row before advancing; holding references leaves only the last
            // row's values.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(
                new SqlMetaData("SourceClassName", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("Code", System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("Label", System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("UserCode", System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                new SqlMetaData("RowIdx", System.Data.SqlDbType.Int));
            counter = 0;
            foreach (var item in this)
            {
                sqlDataRecord.SetString(0, item.SourceClassName);
                sqlDataRecord.SetString(1, item.Code);
                sqlDataRecord.SetString(2, item.Label);
                // Null CompanyCode or UserCode values are written as DBNull rather than passed to
                // SetString.
                if (item.CompanyCode != null)
                    sqlDataRecord.SetString(3, item.CompanyCode);
                else
                    sqlDataRecord.SetDBNull(3);
                if (item.UserCode != null)
                    sqlDataRecord.SetString(4, item.UserCode);
                else
                    sqlDataRecord.SetDBNull(4);
                // Ordinals must match the SqlMetaData order above; for example, column 5 is
                // declared BigInt, so Id goes in through SetInt64.
                sqlDataRecord.SetInt64(5, item.Id);
                sqlDataRecord.SetInt32(6, item.VersionNumber);
                // RowIdx numbers rows in enumeration order; counter is a field, reset at the start
                // of each enumeration.
                sqlDataRecord.SetInt32(7, counter++);
                // Runs after all eight columns are filled, just before the record is yielded.
                item.PrepareDataRecord(sqlDataRecord);
                yield return sqlDataRecord;
            }
        }

        int counter = 0;
    }

    public class StarredObjectDeleteTable : DeleteTable
    {
        /// <summary>
        /// The ids are handed unchanged to the DeleteTable constructor.
        /// </summary>
        public StarredObjectDeleteTable(IEnumerable<long> items)
            : base(items)
        {
        }
    }
}
