/*
 * Streams InboxItemError entities as SqlDataRecord rows for a table-valued parameter, through an
 * explicit IEnumerable<SqlDataRecord> implementation over the base InsertTable collection. Each
 * row gets the six insert columns in a fixed order, and then the entity's PrepareDataRecord is
 * called on that row.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	public class InboxItemErrorInsertTable : InsertTable<InboxItemError>, IEnumerable<SqlDataRecord>
	{
		public InboxItemErrorInsertTable() : base()
		{
		}

		public InboxItemErrorInsertTable(IEnumerable<InboxItemError> list) : base(list)
		{
		}

		// Definition of data record here
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// One record is created and reused, so each yield returns the same instance with new
			// values and a consumer must read a row before advancing.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("State", SqlDbType.Int),
				new SqlMetaData("Timestamp", SqlDbType.DateTime2),
				new SqlMetaData("IdInboxItem", SqlDbType.BigInt),
				new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100),
				new SqlMetaData("Priority", SqlDbType.Int),
				new SqlMetaData("PersistOrder", SqlDbType.Int));
			
			foreach (InboxItemError entity in this)
			{
				record.SetInt32(0, (int) entity.State);
				record.SetDateTime(1, entity.Timestamp);
				record.SetInt64(2, entity.IdInboxItem);

				// A null ContentClassName is written as a database NULL.
				if (entity.ContentClassName != null)
					record.SetString(3, entity.ContentClassName);
				else
					record.SetDBNull(3);
				record.SetInt32(4, (int) entity.Priority);
				record.SetInt32(5, entity.PersistOrder);

				// This method is for children data
				entity.PrepareDataRecord(record);

				yield return record;
			}
			yield break;
		}
	}
}
