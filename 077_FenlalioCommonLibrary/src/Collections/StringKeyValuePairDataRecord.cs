/*
 * Streams string-to-string dictionary entries as (Key NVarChar 200, Value NVarChar 4000) rows for
 * a table-valued parameter, reached through the explicit IEnumerable<SqlDataRecord>
 * implementation.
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
	public class StringKeyValuePairDataRecord : System.Collections.Generic.Dictionary<string, string>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, System.Collections.IEnumerable
	{
		public StringKeyValuePairDataRecord()
		{
		}
		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			// One record is reused for all rows, so each must be read before advancing; the key
			// column allows up to 200 characters and the value column up to 4000.
			Microsoft.SqlServer.Server.SqlDataRecord sqlDataRecord = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[]
			{
				new Microsoft.SqlServer.Server.SqlMetaData("Key", System.Data.SqlDbType.NVarChar, 200L),
				new Microsoft.SqlServer.Server.SqlMetaData("Value", System.Data.SqlDbType.NVarChar, 4000L)
			});
			using (System.Collections.Generic.Dictionary<string, string>.Enumerator enumerator = base.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					System.Collections.Generic.KeyValuePair<string, string> current = enumerator.Current;
					// Dictionary keys cannot be null, so the key column needs no null branch.
					sqlDataRecord.SetString(0, current.Key);
					// A null value is written as DBNull explicitly because the shared record would
					// otherwise keep the previous row's value; {"a": null} yields row (a, NULL).
					if (current.Value != null) {
						sqlDataRecord.SetString(1, current.Value);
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
