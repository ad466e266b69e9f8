/*
 * Streams a list of CodeVersionNorm items as rows of a three-column VarChar table, the shape the
 * SQL client accepts as the value of a structured (table-valued) parameter. List behaviour comes
 * from CustomList. The row view is only an explicit IEnumerable<SqlDataRecord> implementation, so
 * plain foreach still yields CodeVersionNorm items and the rows appear only when the object is
 * used through that interface.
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
	public class CodeVersionNormDataRecord : Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Collections.CodeVersionNorm>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>, System.Collections.IEnumerable
	{
		public CodeVersionNormDataRecord()
		{
		}
		public CodeVersionNormDataRecord(System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.Collections.CodeVersionNorm> list) : base(list)
		{
		}
		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			// One record is built once and overwritten for every item, so a consumer must read
			// each row before moving to the next. Server table types match columns by position, so
			// this order, Code, Version, Norm, must match the type; each column holds at most 100
			// characters.
			Microsoft.SqlServer.Server.SqlDataRecord sqlDataRecord = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[]
			{
				new Microsoft.SqlServer.Server.SqlMetaData("Code", System.Data.SqlDbType.VarChar, 100L),
				new Microsoft.SqlServer.Server.SqlMetaData("Version", System.Data.SqlDbType.VarChar, 100L),
				new Microsoft.SqlServer.Server.SqlMetaData("Norm", System.Data.SqlDbType.VarChar, 100L)
			});
			using (System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.Collections.CodeVersionNorm> enumerator = base.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					Fenlalio.CommonLibrary.Collections.CodeVersionNorm codeVersionNorm = enumerator.Current;
					// A null property converts to SqlString.Null through the implicit string
					// conversion, so it is sent as NULL.
					sqlDataRecord.SetSqlString(0, codeVersionNorm.Code);
					sqlDataRecord.SetSqlString(1, codeVersionNorm.Version);
					sqlDataRecord.SetSqlString(2, codeVersionNorm.Norm);
					yield return sqlDataRecord;
				}
			}
			yield break;
		}
	}
}
