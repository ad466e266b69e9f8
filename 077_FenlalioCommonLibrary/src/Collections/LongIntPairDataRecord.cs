/*
 * Maps long keys to optional ints and streams each entry as a (Key BigInt, Value Int) row for a
 * table-valued parameter. Entries are added through the normal Dictionary API, so keys are unique.
 * The row view is reachable only through the explicit IEnumerable<SqlDataRecord> implementation.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Entities.Common;
using log4net;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Collections
{
	public class LongIntPairDataRecord : System.Collections.Generic.Dictionary<long, int?>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, System.Collections.IEnumerable
	{
		public LongIntPairDataRecord()
		{
		}
		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			// One record serves every row and is overwritten on each step, so a row must be
			// consumed before the next is requested.
			Microsoft.SqlServer.Server.SqlDataRecord sqlDataRecord = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[]
			{
				new Microsoft.SqlServer.Server.SqlMetaData("Key", System.Data.SqlDbType.BigInt),
				new Microsoft.SqlServer.Server.SqlMetaData("Value", System.Data.SqlDbType.Int)
			});
			using (System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<long, int?>> enumerator = base.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					System.Collections.Generic.KeyValuePair<long, int?> current = enumerator.Current;
					sqlDataRecord.SetInt64(0, current.Key);
					// Because the record is shared, a missing value has to be written as DBNull
					// explicitly; otherwise the previous row's value would remain. Example: {7: 3,
					// 9: null} gives rows (7, 3) and (9, NULL), in dictionary enumeration order.
					if (current.Value.HasValue) {
						sqlDataRecord.SetInt32(1, current.Value.Value);
					}
					else {
						sqlDataRecord.SetDBNull(1);
					}
					yield return sqlDataRecord;
				}
			}
			yield break;
		}
	}
}
