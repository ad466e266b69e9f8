/*
 * Streams dispatcher groups as SqlDataRecord rows for a table-valued parameter, carrying only Id,
 * ErrorMessage, State, ContentClassName, VersionNumber and RowIdx. One record is built once and
 * refilled for each group. Null strings become DBNull, and RowIdx counts from 0 on every
 * enumeration. Unlike the outbox item tables, no PrepareDataRecord step follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Server;
using System.Data;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class OutboxItemDispatcherGroupUpdateTable : AttGrpUpdateTable<OutboxItemDispatcherGroup>, IEnumerable<SqlDataRecord>
    {
	    /// <summary>
	    /// Reset at the start of each enumeration, so every pass numbers its rows from 0.
	    /// </summary>
	    private int counter;
		public OutboxItemDispatcherGroupUpdateTable()
            : base()
        {
        }

        public OutboxItemDispatcherGroupUpdateTable(IEnumerable<OutboxItemDispatcherGroup> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData("Id", SqlDbType.BigInt)
                ,new SqlMetaData("ErrorMessage", SqlDbType.NVarChar, SqlMetaData.Max)
                ,new SqlMetaData("State", SqlDbType.Int)
                ,new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100)
                ,new SqlMetaData("VersionNumber", SqlDbType.Int)
                ,new SqlMetaData("RowIdx", SqlDbType.Int)
            );

            counter = 0;
            foreach (OutboxItemDispatcherGroup item in this)
            {

				// Column order here differs from the parameter order in the single-row update, so
				// ordinals must follow the metadata above rather than that list.
				rec.SetInt64(0, item.Id);
				if(item.ErrorMessage != null)
					rec.SetString(1, item.ErrorMessage);
				else
					rec.SetDBNull(1);
				rec.SetInt32(2, (Int32)item.State);
				if(item.ContentClassName != null)
					rec.SetString(3, item.ContentClassName);
				else
					rec.SetDBNull(3);
				rec.SetInt32(4, item.VersionNumber);
                // RowIdx numbers rows by position in this pass; for example, three groups get 0, 1
                // and 2.
                rec.SetInt32(5, counter++);

                yield return rec;
            }
        }
    }
}
