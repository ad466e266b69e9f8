/*
 * Presents a CustomList of strings as single-column VarChar(100) rows named String, for use as a
 * table-valued parameter. The row view is an explicit interface implementation, so ordinary
 * foreach still yields the strings.
 */
using System;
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
	public class StringListDataRecord : Fenlalio.CommonLibrary.Collections.CustomList<string>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, System.Collections.IEnumerable
	{
		public StringListDataRecord()
		{
		}
		public StringListDataRecord(System.Collections.Generic.IEnumerable<string> list) : base(list)
		{
		}
		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			// A single record is built and overwritten for each element, so every row is valid
			// only until the next one is requested; an empty list gives no rows.
			Microsoft.SqlServer.Server.SqlDataRecord sqlDataRecord = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[]
			{
				new Microsoft.SqlServer.Server.SqlMetaData("String", System.Data.SqlDbType.VarChar, 100L)
			});
			using (System.Collections.Generic.IEnumerator<string> enumerator = base.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					string current = enumerator.Current;
					// A null element converts to SqlString.Null through the implicit string
					// conversion and is sent as NULL, so ["x", null] gives rows (x) and (NULL).
					sqlDataRecord.SetSqlString(0, current);
					yield return sqlDataRecord;
				}
			}
			yield break;
		}
	}
}
