using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// Streams entities as rows of the table-valued parameter for bulk update; Id and VersionNumber
	/// identify each row and its expected version.
	/// </summary>
	public class InboxItemErrorUpdateTable : UpdateTable<InboxItemError>, IEnumerable<SqlDataRecord>
	{
	    /// <summary>
	    /// The counter is reset at the start of each enumeration, so every pass numbers its rows
	    /// from 0.
	    /// </summary>
	    private int counter;
		
		public InboxItemErrorUpdateTable() : base()
		{
		}

		public InboxItemErrorUpdateTable(IEnumerable<InboxItemError> list) : base(list)
		{
		}

		// Definition of data record here
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// This shape has no PersistOrder but adds Id, VersionNumber and RowIdx, so it must
			// match a different SQL table type from the insert table.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("State", SqlDbType.Int),
				new SqlMetaData("Timestamp", SqlDbType.DateTime2),
				new SqlMetaData("IdInboxItem", SqlDbType.BigInt),
				new SqlMetaData("ContentClassName", SqlDbType.NVarChar, 100),
				new SqlMetaData("Priority", SqlDbType.Int),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int));
			
			counter = 0;
			foreach (InboxItemError entity in this)
			{
				record.SetInt32(0, (int) entity.State);
				record.SetDateTime(1, entity.Timestamp);
				record.SetInt64(2, entity.IdInboxItem);

				if (entity.ContentClassName != null)
					record.SetString(3, entity.ContentClassName);
				else
					record.SetDBNull(3);
				record.SetInt32(4, (int) entity.Priority);
				record.SetInt64(5, entity.Id);
				record.SetInt32(6, entity.VersionNumber);
				// RowIdx numbers the rows in send order, starting at 0 on each enumeration.
				record.SetInt32(7, counter++);

				// This method is for children data
				entity.PrepareDataRecord(record);

				yield return record;
			}
			yield break;
		}
	}
}
