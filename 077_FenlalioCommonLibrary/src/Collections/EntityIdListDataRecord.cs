/*
 * Presents a CustomList of longs as single-column BigInt rows named Id, for use as a table-valued
 * parameter. The row view is an explicit interface implementation, so plain foreach over the list
 * still yields longs.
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
	public class EntityIdListDataRecord : Fenlalio.CommonLibrary.Collections.CustomList<long>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, System.Collections.IEnumerable
	{
		public EntityIdListDataRecord()
		{
		}
		public EntityIdListDataRecord(System.Collections.Generic.IEnumerable<long> list) : base(list)
		{
		}
		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			// This one record is reused: each yield overwrites the previous row's value, so rows
			// must be read before advancing. An empty list yields no rows at all.
			Microsoft.SqlServer.Server.SqlDataRecord sqlDataRecord = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[]
			{
				new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt)
			});
			using (System.Collections.Generic.IEnumerator<long> enumerator = base.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					long current = enumerator.Current;
					// Ordinal 0 is the only column, so each id fills the whole row; for the list
					// [4, 8] the consumer sees (4) and then (8).
					sqlDataRecord.SetInt64(0, current);
					yield return sqlDataRecord;
				}
			}
			yield break;
		}
	}
}
