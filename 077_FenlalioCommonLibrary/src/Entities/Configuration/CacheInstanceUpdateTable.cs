using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	/// <summary>
	/// An UpdateTable type can be used as a user-defined table-valued variable
	/// on the DB side.
	/// (CREATE TYPE CacheInstanceUpdateTable AS TABLE (FriendlyName NVarChar(50), FullName NVarChar(200), Id BigInt, VersionNumber Int, RowIdx Int))
	/// 
	/// Its IEnumerable SqlDataRecord implementation can be passed as a SP parameter
	/// to be able to update multiple records in a single db trip (Mda EF)
	/// </summary>
	public class CacheInstanceUpdateTable : UpdateTable<CacheInstance>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Reset at the start of each enumeration, so every pass numbers RowIdx from zero.
		/// </summary>
		private int counter;
		#region .Ctors
		public CacheInstanceUpdateTable() : base() { }

		public CacheInstanceUpdateTable(IEnumerable<CacheInstance> list) : base(list) { }
		#endregion

		/// <summary>
		/// Sets all properties of the current SqlDataRecord record to the values 
		/// of each CacheInstance in turn. 
		/// (&lt;UPDATE&gt; IEnumerable&lt;MyType&gt; using MdaFramework-Entity classes)
		/// </summary>

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Names, order, SQL types and lengths must match the CacheInstanceUpdateTable table
            // type.
            SqlMetaData[] sqlMetaData = new SqlMetaData[] 
            {
				new SqlMetaData("FriendlyName", SqlDbType.NVarChar, 50),
				new SqlMetaData("FullName", SqlDbType.NVarChar, 200),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)
            };
            // One record is reused for every row, so each must be consumed before the next is
            // yielded.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(sqlMetaData);

            counter = 0;
            foreach (var item in this)
            {
                if (item.FriendlyName == null) sqlDataRecord.SetDBNull(0); else sqlDataRecord.SetString(0, item.FriendlyName);
                sqlDataRecord.SetString(1, item.FullName);
                sqlDataRecord.SetInt64(2, item.Id);
                // The version number goes into every row alongside the id.
                sqlDataRecord.SetInt32(3, item.VersionNumber);
				// RowIdx numbers rows in enumeration order, for example 0, 1 and 2 for three
				// entities.
				sqlDataRecord.SetInt32(4, counter++);
				item.PrepareDataRecord(sqlDataRecord);

                yield return sqlDataRecord;
            }
            yield break;
        }
    }
}
