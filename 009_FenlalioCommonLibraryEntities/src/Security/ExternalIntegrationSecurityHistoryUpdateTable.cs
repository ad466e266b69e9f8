/*
 * Turns changed ExternalIntegrationSecurityHistory entities into SqlDataRecord rows with the
 * insert table's data columns plus Id, VersionNumber and a row index, in place of PersistOrder.
 */
namespace Fenlalio.CommonLibrary.Entities.Security
{
	using System.Collections.Generic;
	using System.Data;
	using Fenlalio.CommonLibrary.Entities;
	using Microsoft.SqlServer.Server;

	/// <summary>
	/// Rows of changed ExternalIntegrationSecurityHistory entities for the bulk CUD procedure, with
	/// Id, VersionNumber and the row index; the column order must match the update table type.
	/// </summary>
	public class ExternalIntegrationSecurityHistoryUpdateTable : UpdateTable<ExternalIntegrationSecurityHistory>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Source of the RowIdx values, reset at the start of each enumeration.
		/// </summary>
		private int counter = 0;

		public ExternalIntegrationSecurityHistoryUpdateTable() { }

		public ExternalIntegrationSecurityHistoryUpdateTable(IEnumerable<ExternalIntegrationSecurityHistory> list) : base(list) { }

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// One record is reused for all rows, as in the insert table. The column order sets the
			// ordinals 0 to 7 used below.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50)
				, new SqlMetaData("UserCode", SqlDbType.NVarChar, 50)
				, new SqlMetaData("OperationName", SqlDbType.NVarChar, SqlMetaData.Max)
				, new SqlMetaData("Counter", SqlDbType.Int)
				, new SqlMetaData("LastMessageTime", SqlDbType.DateTime)
				, new SqlMetaData("Id", SqlDbType.BigInt)
				, new SqlMetaData("VersionNumber", SqlDbType.Int)
				, new SqlMetaData("RowIdx", SqlDbType.Int));

			// Reset so that each enumeration numbers rows from zero; three items get RowIdx 0, 1
			// and 2.
			counter = 0;
			foreach (ExternalIntegrationSecurityHistory item in this)
			{
				// Uses the insert table's null handling, so a null string is sent as DBNull.
				ExternalIntegrationSecurityHistoryInsertTable.SetStringOrNull(record, 0, item.CompanyCode);
				ExternalIntegrationSecurityHistoryInsertTable.SetStringOrNull(record, 1, item.UserCode);
				ExternalIntegrationSecurityHistoryInsertTable.SetStringOrNull(record, 2, item.OperationName);
				record.SetInt32(3, item.Counter);
				record.SetDateTime(4, item.LastMessageTime);
				record.SetInt64(5, item.Id);
				record.SetInt32(6, item.VersionNumber);
				// Post-increment writes the current index and then advances it for the next row.
				record.SetInt32(7, counter++);
				item.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
