/*
 * Presents a CustomList of ints as single-column Int rows named Value, for use as a table-valued
 * parameter. Because the row view is an explicit interface implementation, ordinary enumeration of
 * the list still yields ints.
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
	public class IntListDataRecord : Fenlalio.CommonLibrary.Collections.CustomList<int>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, System.Collections.IEnumerable
	{
		public IntListDataRecord()
		{
		}
		public IntListDataRecord(System.Collections.Generic.IEnumerable<int> list) : base(list)
		{
		}
		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			// A single record is created and overwritten for every element, so each row is valid
			// only until the next MoveNext. An empty list produces no rows.
			Microsoft.SqlServer.Server.SqlDataRecord sqlDataRecord = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[]
			{
				new Microsoft.SqlServer.Server.SqlMetaData("Value", System.Data.SqlDbType.Int)
			});
			using (System.Collections.Generic.IEnumerator<int> enumerator = base.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					int current = enumerator.Current;
					// For the list [2, 5] the consumer reads (2) then (5), in the list's own
					// order.
					sqlDataRecord.SetInt32(0, current);
					yield return sqlDataRecord;
				}
			}
			yield break;
		}
	}
}
