using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	/// <summary>
	/// An InsertTable type can be used as a user-defined table-valued variable
	/// on the DB side.
	/// (CREATE TYPE CacheInstanceInsertTable AS TABLE (FriendlyName NVarChar(50), FullName NVarChar(200), PersistOrder Int))
	/// 
	/// Its IEnumerable SqlDataRecord implementation can be passed as a SP parameter
	/// to be able to insert multiple records in a single db trip (Mda EF)
	/// </summary>
	public class CacheInstanceInsertTable : InsertTable<CacheInstance>, IEnumerable<SqlDataRecord>
	{
		#region .Ctors
		public CacheInstanceInsertTable() : base() { }

		public CacheInstanceInsertTable(IEnumerable<CacheInstance> list) : base(list) { }
		#endregion

		/// <summary>
		/// Sets all properties of the current SqlDataRecord record to the values 
		/// of each CacheInstance in turn. 
		/// (&lt;INSERT&gt; IEnumerable&lt;MyType&gt; using MdaFramework-Entity classes)
		/// </summary>

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Names, order, SQL types and lengths must match the CacheInstanceInsertTable table
            // type, since the server maps the records to its columns.
            SqlMetaData[] sqlMetaData = new SqlMetaData[] 
            {
				new SqlMetaData("FriendlyName", SqlDbType.NVarChar, 50),
				new SqlMetaData("FullName", SqlDbType.NVarChar, 200),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
            };
            // One record is reused for every row, so a caller must consume each record before
            // advancing the enumerator.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(sqlMetaData);

            foreach (var item in this)
            {
                if (item.FriendlyName == null) sqlDataRecord.SetDBNull(0); else sqlDataRecord.SetString(0, item.FriendlyName);
                sqlDataRecord.SetString(1, item.FullName);
                sqlDataRecord.SetInt32(2, item.PersistOrder);
				// Runs after the three columns are set, so whatever it writes to the record
				// overrides them.
				item.PrepareDataRecord(sqlDataRecord);

                // The same instance comes back each time with new values, so collecting the
                // yielded records keeps only the last row's values.
                yield return sqlDataRecord;
            }
            yield break;
        }
    }
}
