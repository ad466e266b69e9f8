using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    /// <summary>
    /// Query parameters to update in bulk: each one becomes a row of the table-valued parameter
    /// of QueryParameterBulkCUD, with the columns of the insert table followed by Id,
    /// VersionNumber and RowIdx.
    /// </summary>
    public class QueryParameterUpdateTable : UpdateTable<QueryParameter>, IEnumerable<SqlDataRecord>
    {
        private int counter = 0;

        public QueryParameterUpdateTable()
        { }

        public QueryParameterUpdateTable(IEnumerable<QueryParameter> list) : base(list)
        { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is reused for every row, so each row must be consumed before the next.
            var sqlRec = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, (long)100),
                new SqlMetaData("DataType", SqlDbType.Int),
                new SqlMetaData("PersistOrder", SqlDbType.Int),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
            );

            counter = 0;
            foreach (var item in this)
            {
                if (item.Name != null)
                {
                    sqlRec.SetString(0, item.Name);
                }
                else
                {
                    sqlRec.SetDBNull(0);
                }
                sqlRec.SetInt32(1, (int)item.DataType);
                sqlRec.SetInt32(2, item.PersistOrder);
                sqlRec.SetInt64(3, item.Id);
                sqlRec.SetInt32(4, item.VersionNumber);
                sqlRec.SetInt32(5, counter++);
                item.PrepareDataRecord(sqlRec);
                yield return sqlRec;
            }
        }
    }
}
