/*
 * Indexes LongValuePair objects by their own Key and streams them as (Key BigInt, Value NVarChar
 * 4000) rows for a table-valued parameter. Keys are unique as in any Dictionary, and the row view
 * is an explicit interface implementation.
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
	public class LongKeyValuePairDataRecord : System.Collections.Generic.Dictionary<long, Fenlalio.CommonLibrary.Entities.Common.LongValuePair>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, System.Collections.IEnumerable
	{
		public LongKeyValuePairDataRecord()
		{
		}
		/// <summary>
		/// A null list leaves the dictionary empty. Each pair is stored under its own Key with Add,
		/// so two pairs with the same Key make the constructor throw ArgumentException.
		/// </summary>
		public LongKeyValuePairDataRecord(System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.Entities.Common.LongValuePair> list)
		{
			if (list != null) {
				using (System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.Entities.Common.LongValuePair> enumerator = list.GetEnumerator()) {
					while (enumerator.MoveNext()) {
						Fenlalio.CommonLibrary.Entities.Common.LongValuePair current = enumerator.Current;
						base.Add(current.Key, current);
					}
				}
			}
		}
		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			Microsoft.SqlServer.Server.SqlDataRecord sqlDataRecord = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[]
			{
				new Microsoft.SqlServer.Server.SqlMetaData("Key", System.Data.SqlDbType.BigInt),
				new Microsoft.SqlServer.Server.SqlMetaData("Value", System.Data.SqlDbType.NVarChar, 4000L)
			});
			// Only the stored values are walked; the Key column takes each pair's own Key, which
			// equals the dictionary key for entries added by the constructor. The single record is
			// overwritten on every row.
			using (System.Collections.Generic.Dictionary<long, Fenlalio.CommonLibrary.Entities.Common.LongValuePair>.ValueCollection.Enumerator enumerator = base.Values.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					Fenlalio.CommonLibrary.Entities.Common.LongValuePair current = enumerator.Current;
					sqlDataRecord.SetInt64(0, current.Key);
					// The record is reused, so a null Value must be set to DBNull explicitly, or
					// the previous row's text would carry over. Pairs (1, "a") and (2, null)
					// become rows (1, a) and (2, NULL).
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
