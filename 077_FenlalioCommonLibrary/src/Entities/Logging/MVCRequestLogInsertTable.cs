/*
 * Turns MVCRequestLog items into six-column SqlDataRecord rows, which is the form ADO.NET accepts
 * for a structured table-valued parameter. Items come from enumerating the InsertTable base, and
 * the same record is refilled and yielded once per item.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Logging {
    public class MVCRequestLogInsertTable : InsertTable<MVCRequestLog>, IEnumerable<SqlDataRecord> {
		public MVCRequestLogInsertTable() { }
		public MVCRequestLogInsertTable(IEnumerable<MVCRequestLog> list) : base(list)
		{
		}


		/// <summary>
		/// Builds the column shape once per enumeration and reuses one record for every row, so a
		/// consumer must read each row before moving to the next.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
            var metadata = new SqlMetaData[6];
			metadata[0] = new SqlMetaData("Url", SqlDbType.NVarChar, (long)500);
			// A length of -1 declares NVARCHAR(MAX), while Url is capped at 500 characters.
			metadata[1] = new SqlMetaData("Querystring", SqlDbType.NVarChar, -1);
			metadata[2] = new SqlMetaData("UniqueId", SqlDbType.UniqueIdentifier);
			metadata[3] = new SqlMetaData("ExecutionUniqueId", SqlDbType.UniqueIdentifier);
			metadata[4] = new SqlMetaData("ExecutionTime", SqlDbType.Int);
			metadata[5] = new SqlMetaData("PersistOrder", SqlDbType.Int);
            var rec = new SqlDataRecord(metadata);
			foreach(var item in this) {

			rec.SetString(0, item.Url);
			// A null nullable value is written as DBNull rather than left holding the previous
			// row's value.
			if(item.Querystring != null) rec.SetString(1, item.Querystring);
			else rec.SetDBNull(1);
			rec.SetGuid(2, item.UniqueId);
			if(item.ExecutionUniqueId != null) rec.SetGuid(3, item.ExecutionUniqueId.Value);
			else rec.SetDBNull(3);
			if(item.ExecutionTime != null) rec.SetInt32(4, item.ExecutionTime.Value);
			else rec.SetDBNull(4);
			// PersistOrder is cast to int to fit the Int column.
			rec.SetInt32(5, (int)item.PersistOrder);
			// The item gets the filled record after the standard columns are set.
			item.PrepareDataRecord(rec);
			yield return rec;
		}
		}
	}
}
