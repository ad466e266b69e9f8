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
	/// which can be passed to repositories that handle bulk updates.
	/// </summary>
	public class PageIdentificationUpdateTable : UpdateTable<PageIdentification>, IEnumerable<SqlDataRecord>, IEnumerable
	{
		/// <summary>
		/// Counter for RowIdx, reset to 0 at the start of each enumeration.
		/// </summary>
		private int counter;
		
		/// <summary>
		/// Interface implementation <see cref="T:System.Collections.Generic.IEnumerable`1"/> that returns an enumerator to iterate through this instance.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
            // Update rows add Id, VersionNumber and a RowIdx position to the insert columns; the
            // order must match the procedure's table type.
            SqlDataRecord record = new SqlDataRecord(new[] {
                new SqlMetaData("Name", SqlDbType.NVarChar, 300),
                new SqlMetaData("PageId", SqlDbType.NVarChar, 20),
                new SqlMetaData("Description", SqlDbType.NVarChar, 300),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("MetaObjectContextPageIdentification", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
            });
			counter = 0;
			foreach (PageIdentification normalRecord in this)
			{
                if (normalRecord.Name == null) record.SetDBNull(0); else record.SetString(0, normalRecord.Name);
                record.SetString(1, normalRecord.PageId);
                if (normalRecord.Description == null) record.SetDBNull(2); else record.SetString(2, normalRecord.Description);
                record.SetInt64(3, normalRecord.Id);
                record.SetInt64(4, normalRecord.MetaObjectContextPageIdentificationId);
                record.SetInt32(5, normalRecord.VersionNumber);
                // RowIdx numbers the rows in the order they are sent, starting from 0.
                record.SetInt32(6, counter++);
			    normalRecord.PrepareDataRecord(record);
			    // The same record instance is yielded each time, so every row must be consumed
			    // before the enumeration moves on.
			    yield return record;
			}
		}
		

        public PageIdentificationUpdateTable()
            : base()
        {
        }

		public PageIdentificationUpdateTable(IEnumerable<PageIdentification> list)
            : base(list)
        {
        }

		
	}
}
