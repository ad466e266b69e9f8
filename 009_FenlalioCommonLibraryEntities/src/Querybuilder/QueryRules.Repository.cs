/*
 * Turns lists of WhereClause items into rows that can feed SQL Server structured parameters.
 * WhereClauseUpdateTable yields one SqlDataRecord per item: the text, enum, id and version
 * columns, then a zero-based RowIdx. WhereClauseDeleteTable passes a set of Int64 ids straight to
 * its DeleteTable base.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    #region Generated Classes

    public class WhereClauseUpdateTable : UpdateTable<WhereClause>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        #region private Members
        /// <summary>
        /// Row index source; it is reset at the start of each enumeration, so every pass numbers
        /// from 0.
        /// </summary>
        int counter = 0;
        #endregion private Members
        #region Constructors
        public WhereClauseUpdateTable()
            : base()
        {
        }

        public WhereClauseUpdateTable(IEnumerable<WhereClause> list)
            : base(list)
        {
        }
        #endregion Constructors
        /// <summary>
        /// Explicit implementation, so these records are produced only when the object is used as
        /// IEnumerable&lt;SqlDataRecord&gt;; the foreach below walks the WhereClause items through
        /// the base class enumerator.
        /// </summary>
        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // A single record is created once and overwritten for every item, so a consumer must
            // read each yielded row before asking for the next one. Column order here must match
            // the ordinals used in the Set calls below.
            var dataRecord = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[] {
						new Microsoft.SqlServer.Server.SqlMetaData("BomAttributePath", System.Data.SqlDbType.NVarChar, 100)
						,new Microsoft.SqlServer.Server.SqlMetaData("FilterInput", System.Data.SqlDbType.NVarChar, 100)
						,new Microsoft.SqlServer.Server.SqlMetaData("AttributeName", System.Data.SqlDbType.NVarChar, 100)
						,new Microsoft.SqlServer.Server.SqlMetaData("FilterAttributeName", System.Data.SqlDbType.NVarChar, 100)
						,new Microsoft.SqlServer.Server.SqlMetaData("BomName", System.Data.SqlDbType.NVarChar, 100)
						,new Microsoft.SqlServer.Server.SqlMetaData("FilterOperator", System.Data.SqlDbType.Int)
						,new Microsoft.SqlServer.Server.SqlMetaData("FilterType", System.Data.SqlDbType.Int)
						,new Microsoft.SqlServer.Server.SqlMetaData("FilterControlType", System.Data.SqlDbType.Int)
						,new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt)
						,new Microsoft.SqlServer.Server.SqlMetaData("CustomQueryRules", System.Data.SqlDbType.BigInt)
						,new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", System.Data.SqlDbType.Int)
						,new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
				});
            // Resetting here makes a second enumeration number its rows from 0 again, instead of
            // continuing from where the first pass stopped.
            counter = 0;
            foreach (var item in this)
            {
                // A null string is written as DBNull rather than passed to SetString.
                if (item.BomAttributePath != null)
                    dataRecord.SetString(0, item.BomAttributePath);
                else
                    dataRecord.SetDBNull(0);
                if (item.FilterInput != null)
                    dataRecord.SetString(1, item.FilterInput);
                else
                    dataRecord.SetDBNull(1);
                if (item.AttributeName != null)
                    dataRecord.SetString(2, item.AttributeName);
                else
                    dataRecord.SetDBNull(2);
                if (item.FilterAttributeName != null)
                    dataRecord.SetString(3, item.FilterAttributeName);
                else
                    dataRecord.SetDBNull(3);
                // BomName is checked for null like the other strings.
                if (item.BomName != null)
                    dataRecord.SetString(4, item.BomName);
                else
                    dataRecord.SetDBNull(4);
                // Nullable enum values are stored as their integer value, or DBNull when unset.
                if (item.FilterOperator != null)
                    dataRecord.SetInt32(5, (int)item.FilterOperator);
                else
                    dataRecord.SetDBNull(5);
                if (item.FilterType != null)
                    dataRecord.SetInt32(6, (int)item.FilterType);
                else
                    dataRecord.SetDBNull(6);
                if (item.FilterControlType != null)
                    dataRecord.SetInt32(7, (int)item.FilterControlType);
                else
                    dataRecord.SetDBNull(7);
                // Id and VersionNumber have no null branch, so they are always written.
                dataRecord.SetInt64(8, item.Id);
                // The nullable CustomQueryRulesId goes into the column named CustomQueryRules.
                if (item.CustomQueryRulesId != null)
                    dataRecord.SetInt64(9, item.CustomQueryRulesId.Value);
                else
                    dataRecord.SetDBNull(9);
                dataRecord.SetInt32(10, item.VersionNumber);
                // Post-increment gives three items RowIdx 0, 1 and 2, matching their order in the
                // list.
                dataRecord.SetInt32(11, counter++);
                // The filled record is handed to the item before it is yielded, so any further
                // changes it makes appear in the row.
                item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        }
    }
    /// <summary>
    /// Adds no behaviour of its own; the ids to delete go straight to DeleteTable.
    /// </summary>
    public class WhereClauseDeleteTable : DeleteTable
    {
        public WhereClauseDeleteTable(IEnumerable<Int64> items)
            : base(items)
        {
        }
    }

    #endregion Generated Classes

}
