/*
 * Turns MVCRequestLog items into eight-column SqlDataRecord rows for updates. Each row carries its
 * Id and VersionNumber, its data, and a RowIdx that gives its position in the current pass. Items
 * come from enumerating the UpdateTable base, and one record is refilled and yielded per item.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Logging {
    public class MVCRequestLogUpdateTable : UpdateTable<MVCRequestLog>, IEnumerable<SqlDataRecord> {
		public MVCRequestLogUpdateTable() { }
		public MVCRequestLogUpdateTable(IEnumerable<MVCRequestLog> list) : base(list)
		{
		}

		/// <summary>
		/// The counter is a field, reset at the start of each enumeration, so RowIdx starts at 0
		/// on every pass.
		/// </summary>
		int counter = 0;
		/// <summary>
		/// There is one record for the whole pass, so each yielded row is overwritten when the next
		/// item is read and must be consumed before advancing.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
            var metadata = new SqlMetaData[8];
			metadata[0] = new SqlMetaData("Url", SqlDbType.NVarChar, (long)500);
			metadata[1] = new SqlMetaData("Querystring", SqlDbType.NVarChar, -1);
			metadata[2] = new SqlMetaData("Id", SqlDbType.BigInt);
			metadata[3] = new SqlMetaData("UniqueId", SqlDbType.UniqueIdentifier);
			metadata[4] = new SqlMetaData("ExecutionUniqueId", SqlDbType.UniqueIdentifier);
			metadata[5] = new SqlMetaData("ExecutionTime", SqlDbType.Int);
			metadata[6] = new SqlMetaData("VersionNumber", SqlDbType.Int);
			// RowIdx records the order in which rows were sent, so rows in the set can be told
			// apart.
			metadata[7] = new SqlMetaData("RowIdx", SqlDbType.Int);
			var rec = new SqlDataRecord(metadata);
			counter = 0;
			foreach(var item in this) {
				rec.SetString(0, item.Url);
				if(item.Querystring != null) rec.SetString(1, item.Querystring);
				else rec.SetDBNull(1);
				// Id is cast to long to match the BigInt column.
				rec.SetInt64(2, (long)item.Id);
				rec.SetGuid(3, item.UniqueId);
				if(item.ExecutionUniqueId != null) rec.SetGuid(4, item.ExecutionUniqueId.Value);
				else rec.SetDBNull(4);
			    if(item.ExecutionTime != null) rec.SetInt32(5, item.ExecutionTime.Value);
				else rec.SetDBNull(5);
			    rec.SetInt32(6, (int)item.VersionNumber);
				// The postfix increment writes the current value first, so three items get RowIdx
				// 0, 1 and 2.
				rec.SetInt32(7, counter++);
			// The item gets the record after all eight columns are set.
			item.PrepareDataRecord(rec);
			yield return rec;
			}
        }
	}
}
