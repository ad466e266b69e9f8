/*
 * Turns a list of OrderByClause items into a stream of six-column SqlDataRecord rows (alias,
 * direction, id, parent id, version, row index) for database updates. A second class hands a list
 * of ids to the DeleteTable base.
 */
using System.Data;
using Microsoft.SqlServer.Server;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    public class OrderByClauseUpdateTable : UpdateTable<OrderByClause>, IEnumerable<SqlDataRecord>
    {
        
        private int counter = 0;

        public OrderByClauseUpdateTable() 
        { }
    
        public OrderByClauseUpdateTable(IEnumerable<OrderByClause> list) : base(list)
        { }    
    
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record instance is reused for every row, so each yield overwrites it and a
            // consumer must read a row before advancing.
            var sqlRec = new SqlDataRecord(
                new SqlMetaData("Alias", SqlDbType.NVarChar, (long)100),
				new SqlMetaData("Direction", SqlDbType.Int),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("CustomQueryOrderBy", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int), 
                new SqlMetaData("RowIdx", SqlDbType.Int)
            );

            // Resetting here restarts RowIdx at 0 on each enumeration; three items get 0, 1 and 2.
            counter = 0;
            foreach (var item in this)
            {
                sqlRec.SetString(0, item.Alias);
				sqlRec.SetInt32(1, (int)item.Direction);
				sqlRec.SetInt64(2, item.Id);
				sqlRec.SetInt64(3, item.CustomQueryOrderById);
				sqlRec.SetInt32(4, item.VersionNumber);
				sqlRec.SetInt32(5, counter++);
				
                // Runs after the six columns are set, just before the row is yielded.
                item.PrepareDataRecord(sqlRec);
                yield return sqlRec;
            }
        }
    }
    
    public class OrderByClauseDeleteTable : DeleteTable
    {
        public OrderByClauseDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
     }
}
