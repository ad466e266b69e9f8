/*
 * Turns the PageIdentification entities held in this collection into a stream of five-column
 * SqlDataRecord rows, so the collection can be passed to SQL Server as a table-valued parameter.
 * The repository creates an empty instance of it through CreateInsertTable.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Represents a collection of PageIdentification instances
	/// which can be passed to repositories that handle bulk inserts.
	/// </summary>
	public class PageIdentificationInsertTable : InsertTable<PageIdentification>, IEnumerable<SqlDataRecord>, IEnumerable
	{
		/// <summary>
		/// Interface implementation <see cref="T:System.Collections.Generic.IEnumerable`1"/> that returns an enumerator to iterate through this instance.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
            // One record is built once and reused: every row overwrites it and yields the same
            // object, so each row must be consumed before the next MoveNext. Unlike the update
            // table, it has no Id, VersionNumber or RowIdx column.
            SqlDataRecord record = new SqlDataRecord(new[] {
                new SqlMetaData("Name", SqlDbType.NVarChar, 300),
                new SqlMetaData("PageId", SqlDbType.NVarChar, 20),
                new SqlMetaData("Description", SqlDbType.NVarChar, 300),
                new SqlMetaData("MetaObjectContextPageIdentification", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int)
            });
			foreach (PageIdentification normalRecord in this)
			{
                // A null Name or Description is written as DBNull, while the numeric columns are
                // always set.
                if (normalRecord.Name == null) record.SetDBNull(0); else record.SetString(0, normalRecord.Name);
                record.SetString(1, normalRecord.PageId);
                if (normalRecord.Description == null) record.SetDBNull(2); else record.SetString(2, normalRecord.Description);
                record.SetInt64(3, normalRecord.MetaObjectContextPageIdentificationId);
                record.SetInt32(4, normalRecord.PersistOrder);
			    normalRecord.PrepareDataRecord(record);
			    yield return record;
			}
		}
		

        public PageIdentificationInsertTable()
            : base()
        {
        }

		public PageIdentificationInsertTable(IEnumerable<PageIdentification> list)
            : base(list)
        {
        }

		
	}
}
