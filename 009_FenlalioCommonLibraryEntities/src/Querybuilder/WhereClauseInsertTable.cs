/*
 * Turns a collection of WhereClause items into a stream of SqlDataRecord rows, the form ADO.NET
 * accepts for a table-valued parameter; WhereClauseRepositoryGenerated.CreateInsertTable returns
 * this type for bulk inserts. Each item becomes one row of ten columns whose order and SQL types
 * are fixed by the metadata built at the start of enumeration. One record object is reused for
 * every row, so a consumer must read each row before moving to the next.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    public class WhereClauseInsertTable : InsertTable<WhereClause>, IEnumerable<SqlDataRecord>, IEnumerable
    {
        public WhereClauseInsertTable() { }

        public WhereClauseInsertTable(IEnumerable<WhereClause> list) : base(list) { }

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // Column order here defines the ordinals 0 to 9 used below; it has to match the table
            // type that the bulk procedure declares.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(
                new SqlMetaData("BomAttributePath", SqlDbType.NVarChar, 100),
                new SqlMetaData("FilterInput", SqlDbType.NVarChar, 100),
                new SqlMetaData("AttributeName", SqlDbType.NVarChar, 100),
                new SqlMetaData("FilterAttributeName", SqlDbType.NVarChar, 100),
                new SqlMetaData("BomName", SqlDbType.NVarChar, 100),
                new SqlMetaData("FilterOperator", SqlDbType.Int),
                new SqlMetaData("FilterType", SqlDbType.Int),
                new SqlMetaData("FilterControlType", SqlDbType.Int),
                new SqlMetaData("CustomQueryRules", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int)
                );
            {
                foreach (WhereClause whereClause in this)
                {
                    // The same record is refilled for each item, so every column is written on
                    // every pass, with DBNull for a null string; otherwise a value from the
                    // previous row would carry over.
                    if (whereClause.BomAttributePath != null)
                        sqlDataRecord.SetString(0, whereClause.BomAttributePath);
                    else
                        sqlDataRecord.SetDBNull(0);
                    if (whereClause.FilterInput != null)
                        sqlDataRecord.SetString(1, whereClause.FilterInput);
                    else
                        sqlDataRecord.SetDBNull(1);
                    if (whereClause.AttributeName != null)
                        sqlDataRecord.SetString(2, whereClause.AttributeName);
                    else
                        sqlDataRecord.SetDBNull(2);
                    if (whereClause.FilterAttributeName != null)
                        sqlDataRecord.SetString(3, whereClause.FilterAttributeName);
                    else
                        sqlDataRecord.SetDBNull(3);
                    // BomName is checked for null like the other strings.
                    if (whereClause.BomName != null)
                        sqlDataRecord.SetString(4, whereClause.BomName);
                    else
                        sqlDataRecord.SetDBNull(4);
                    // Nullable values are written as their int value, or as DBNull when unset.
                    if (whereClause.FilterOperator.HasValue)
                        sqlDataRecord.SetInt32(5, (int)whereClause.FilterOperator.Value);
                    else
                        sqlDataRecord.SetDBNull(5);
                    if (whereClause.FilterType.HasValue)
                        sqlDataRecord.SetInt32(6, (int)whereClause.FilterType.Value);
                    else
                        sqlDataRecord.SetDBNull(6);
                    if (whereClause.FilterControlType.HasValue)
                        sqlDataRecord.SetInt32(7, (int)whereClause.FilterControlType.Value);
                    else
                        sqlDataRecord.SetDBNull(7);
                    // The Id property feeds the column named CustomQueryRules, as a 64-bit value.
                    if (whereClause.CustomQueryRulesId.HasValue)
                        sqlDataRecord.SetInt64(8, whereClause.CustomQueryRulesId.Value);
                    else
                        sqlDataRecord.SetDBNull(8);
                    sqlDataRecord.SetInt32(9, whereClause.PersistOrder);
                    // Runs after the ten columns are set, so whatever it does to the record is
                    // what the consumer sees for this row.
                    whereClause.PrepareDataRecord(sqlDataRecord);
                    // Yields the same record instance each time; nothing runs until enumeration
                    // starts.
                    yield return sqlDataRecord;
                }
            }
        }
    }
}
