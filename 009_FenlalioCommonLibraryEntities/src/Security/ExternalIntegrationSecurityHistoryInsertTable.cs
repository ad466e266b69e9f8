/*
 * Turns new ExternalIntegrationSecurityHistory entities into a lazily produced sequence of
 * SqlDataRecord rows, one per entity, for a table-valued parameter.
 */
namespace Fenlalio.CommonLibrary.Entities.Security
{
	using System.Collections.Generic;
	using System.Data;
	using Fenlalio.CommonLibrary.Entities;
	using Microsoft.SqlServer.Server;

	/// <summary>
	/// Rows of new ExternalIntegrationSecurityHistory entities for the bulk CUD procedure; the column
	/// order must match the insert table type of that procedure.
	/// </summary>
	public class ExternalIntegrationSecurityHistoryInsertTable : InsertTable<ExternalIntegrationSecurityHistory>, IEnumerable<SqlDataRecord>
	{
		public ExternalIntegrationSecurityHistoryInsertTable() { }

		public ExternalIntegrationSecurityHistoryInsertTable(IEnumerable<ExternalIntegrationSecurityHistory> list) : base(list) { }

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// One record is reused for every row and its values are overwritten each time, so each
			// yielded row must be consumed before the enumerator moves on. The order of these
			// columns fixes the ordinals used below.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50)
				, new SqlMetaData("UserCode", SqlDbType.NVarChar, 50)
				, new SqlMetaData("OperationName", SqlDbType.NVarChar, SqlMetaData.Max)
				, new SqlMetaData("Counter", SqlDbType.Int)
				, new SqlMetaData("LastMessageTime", SqlDbType.DateTime)
				, new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (ExternalIntegrationSecurityHistory item in this)
			{
				// Inserts send no Id or VersionNumber, but they do send PersistOrder.
				SetStringOrNull(record, 0, item.CompanyCode);
				SetStringOrNull(record, 1, item.UserCode);
				SetStringOrNull(record, 2, item.OperationName);
				record.SetInt32(3, item.Counter);
				record.SetDateTime(4, item.LastMessageTime);
				record.SetInt32(5, item.PersistOrder);
				// Runs after the standard columns are set, on the same record.
				item.PrepareDataRecord(record);
				yield return record;
			}
		}

		/// <summary>
		/// Null becomes DBNull; the update table reuses this method.
		/// </summary>
		internal static void SetStringOrNull(SqlDataRecord record, int ordinal, string value)
		{
			if (value == null)
				record.SetDBNull(ordinal);
			else
				record.SetString(ordinal, value);
		}
	}
}
