/*
 * Turns lists of PlatformExternalItem into streams of SqlDataRecord rows, the form ADO.NET takes
 * for a structured parameter. The insert and update tables each build one record with a fixed
 * column schema. They then walk their items, overwrite the record's columns, pass it to the item's
 * PrepareDataRecord and yield it. The update table also sends Id, VersionNumber and a running
 * RowIdx in place of PersistOrder. The delete table only wraps a sequence of Int64 ids. In both
 * enumerators, each setter's ordinal must stay aligned with the position of its SqlMetaData entry.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications {

	using System;
	using System.Collections.Generic;

	using System.Data.SqlClient;
	using Microsoft.SqlServer.Server;


	using Fenlalio.CommonLibrary.Entities.Common;


	/// <summary>
	/// Insert rows have twenty-six columns, ordinals 0 to 25, ending with PersistOrder.
	/// </summary>
	public class PlatformExternalItemInsertTable : InsertTable<PlatformExternalItem>, IEnumerable<SqlDataRecord> {


		public PlatformExternalItemInsertTable() : base() {
		}
		public PlatformExternalItemInsertTable(IEnumerable<PlatformExternalItem> list) : base(list) {
		}

		/// <summary>
		/// Implemented explicitly, so only code holding an IEnumerable&lt;SqlDataRecord&gt;
		/// reference gets these records. As an iterator body it runs lazily: nothing, not even the
		/// schema, is built until the first MoveNext.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
			// One record is created here and reused for every item. Each yield hands back the same
			// object with its values overwritten, so a consumer must read a row before advancing.
			// Keeping the yielded records would only keep several references to one object holding
			// the last item's values.
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("InternalIdentifier", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("ExternalIdentifier", System.Data.SqlDbType.NVarChar, 500),
				new SqlMetaData("IntegrationName", System.Data.SqlDbType.NVarChar, 200),
				new SqlMetaData("OperationUniqueName", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("State", System.Data.SqlDbType.Int),
				new SqlMetaData("From", System.Data.SqlDbType.NVarChar, 500),
				new SqlMetaData("SentDate", System.Data.SqlDbType.DateTime2),
				new SqlMetaData("InternalData", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("ExternalIntegrationSetting", System.Data.SqlDbType.BigInt),
				new SqlMetaData("ContextData", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("Message", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("To", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("ResponseDate", System.Data.SqlDbType.DateTime2),
				new SqlMetaData("Response", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, 50),
				new SqlMetaData("UserCode", System.Data.SqlDbType.NVarChar, 50),
				new SqlMetaData("RetryCounter", System.Data.SqlDbType.SmallInt),
				new SqlMetaData("ErrorMessage", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("RetryDate", System.Data.SqlDbType.DateTime2),
				new SqlMetaData("ExecutedBy", System.Data.SqlDbType.NVarChar, 200),
				new SqlMetaData("CatalogName", System.Data.SqlDbType.NVarChar, 200),
				new SqlMetaData("CatalogVersion", System.Data.SqlDbType.Int),
				new SqlMetaData("PPI", System.Data.SqlDbType.NVarChar, 200),
				new SqlMetaData("IntegrationRequestDate", System.Data.SqlDbType.DateTime2),
				new SqlMetaData("VisibleInManager", System.Data.SqlDbType.Bit),
				new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
			);
			foreach (PlatformExternalItem item in this) {
				// InternalIdentifier, IntegrationName, OperationUniqueName, From, InternalData and
				// To are written directly with no null branch. The optional columns, by contrast,
				// fall back to SetDBNull.
				record.SetString(0, item.InternalIdentifier);
				// A null optional string becomes SQL NULL through SetDBNull. Because the record is
				// reused, every column must be written on every pass; without the else branch, the
				// previous item's value would stay in that column.
				if (item.ExternalIdentifier != null) {
					record.SetString(1, item.ExternalIdentifier);
				} else {
					record.SetDBNull(1);
				}
				record.SetString(2, item.IntegrationName);
				record.SetString(3, item.OperationUniqueName);
				record.SetInt32(4, (Int32)item.State);
				record.SetString(5, item.From);
				// Nullable value properties are checked against null, then unwrapped by the cast.
				// A null SentDate writes NULL to ordinal 6; a set one writes that DateTime into
				// the DateTime2 column.
				if (item.SentDate != null) {
					record.SetDateTime(6, (System.DateTime)item.SentDate);
				} else {
					record.SetDBNull(6);
				}
				record.SetString(7, item.InternalData);
				if (item.ExternalIntegrationSetting != null) {
					record.SetInt64(8, (System.Int64)item.ExternalIntegrationSetting);
				} else {
					record.SetDBNull(8);
				}
				if (item.ContextData != null) {
					record.SetString(9, item.ContextData);
				} else {
					record.SetDBNull(9);
				}
				if (item.Message != null) {
					record.SetString(10, item.Message);
				} else {
					record.SetDBNull(10);
				}
				record.SetString(11, item.To);
				if (item.ResponseDate != null) {
					record.SetDateTime(12, (System.DateTime)item.ResponseDate);
				} else {
					record.SetDBNull(12);
				}
				if (item.Response != null) {
					record.SetString(13, item.Response);
				} else {
					record.SetDBNull(13);
				}
				if (item.CompanyCode != null) {
					record.SetString(14, item.CompanyCode);
				} else {
					record.SetDBNull(14);
				}
				if (item.UserCode != null) {
					record.SetString(15, item.UserCode);
				} else {
					record.SetDBNull(15);
				}
				// RetryCounter is written without a null check as Int16, matching its SmallInt
				// column. PersistOrder at ordinal 25 is likewise written unconditionally as Int32.
				record.SetInt16(16, item.RetryCounter);
				if (item.ErrorMessage != null) {
					record.SetString(17, item.ErrorMessage);
				} else {
					record.SetDBNull(17);
				}
				if (item.RetryDate != null) {
					record.SetDateTime(18, (System.DateTime)item.RetryDate);
				} else {
					record.SetDBNull(18);
				}
				if (item.ExecutedBy != null) {
					record.SetString(19, item.ExecutedBy);
				} else {
					record.SetDBNull(19);
				}
				if (item.CatalogName != null) {
					record.SetString(20, item.CatalogName);
				} else {
					record.SetDBNull(20);
				}
				if (item.CatalogVersion != null) {
					record.SetInt32(21, (System.Int32)item.CatalogVersion);
				} else {
					record.SetDBNull(21);
				}
				if (item.PPI != null) {
					record.SetString(22, item.PPI);
				} else {
					record.SetDBNull(22);
				}
				if (item.IntegrationRequestDate != null) {
					record.SetDateTime(23, (System.DateTime)item.IntegrationRequestDate);
				} else {
					record.SetDBNull(23);
				}
				if (item.VisibleInManager != null) {
					record.SetBoolean(24, (System.Boolean)item.VisibleInManager);
				} else {
					record.SetDBNull(24);
				}
				record.SetInt32(25, item.PersistOrder);
				// PrepareDataRecord receives the record after all twenty-six columns are set and
				// just before it is yielded.
				item.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	/// <summary>
	/// Update rows repeat insert columns 0 to 24. They then carry Id, VersionNumber and RowIdx at
	/// ordinals 25 to 27 instead of PersistOrder, for twenty-eight columns in all.
	/// </summary>
	public class PlatformExternalItemUpdateTable : UpdateTable<PlatformExternalItem>, IEnumerable<SqlDataRecord> {
		public PlatformExternalItemUpdateTable() : base() {
		}
		public PlatformExternalItemUpdateTable(IEnumerable<PlatformExternalItem> list) : base(list) {
		}



		/// <summary>
		/// Holds the running row index written to RowIdx. It is a field, reset at the start of
		/// each enumeration, so every pass starts again at 0.
		/// </summary>
		private int counter = 0;
		/// <summary>
		/// Same explicit, lazy, single-record behaviour as the insert table. The differences are
		/// the three trailing columns and the row index at ordinal 27.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("InternalIdentifier", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("ExternalIdentifier", System.Data.SqlDbType.NVarChar, 500),
				new SqlMetaData("IntegrationName", System.Data.SqlDbType.NVarChar, 200),
				new SqlMetaData("OperationUniqueName", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("State", System.Data.SqlDbType.Int),
				new SqlMetaData("From", System.Data.SqlDbType.NVarChar, 500),
				new SqlMetaData("SentDate", System.Data.SqlDbType.DateTime2),
				new SqlMetaData("InternalData", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("ExternalIntegrationSetting", System.Data.SqlDbType.BigInt),
				new SqlMetaData("ContextData", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("Message", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("To", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("ResponseDate", System.Data.SqlDbType.DateTime2),
				new SqlMetaData("Response", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, 50),
				new SqlMetaData("UserCode", System.Data.SqlDbType.NVarChar, 50),
				new SqlMetaData("RetryCounter", System.Data.SqlDbType.SmallInt),
				new SqlMetaData("ErrorMessage", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("RetryDate", System.Data.SqlDbType.DateTime2),
				new SqlMetaData("ExecutedBy", System.Data.SqlDbType.NVarChar, 200),
				new SqlMetaData("CatalogName", System.Data.SqlDbType.NVarChar, 200),
				new SqlMetaData("CatalogVersion", System.Data.SqlDbType.Int),
				new SqlMetaData("PPI", System.Data.SqlDbType.NVarChar, 200),
				new SqlMetaData("IntegrationRequestDate", System.Data.SqlDbType.DateTime2),
				new SqlMetaData("VisibleInManager", System.Data.SqlDbType.Bit),
				new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
				new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
				);
			// Because the body is an iterator, this reset runs on the first MoveNext, not when
			// GetEnumerator is called.
			counter = 0;
			foreach (PlatformExternalItem item in this) {
				record.SetString(0, item.InternalIdentifier);
				if (item.ExternalIdentifier != null) {
					record.SetString(1, item.ExternalIdentifier);
				} else {
					record.SetDBNull(1);
				}
				record.SetString(2, item.IntegrationName);
				record.SetString(3, item.OperationUniqueName);
				record.SetInt32(4, (Int32)item.State);
				record.SetString(5, item.From);
				if (item.SentDate != null) {
					record.SetDateTime(6, (System.DateTime)item.SentDate);
				} else {
					record.SetDBNull(6);
				}
				record.SetString(7, item.InternalData);
				if (item.ExternalIntegrationSetting != null) {
					record.SetInt64(8, (System.Int64)item.ExternalIntegrationSetting);
				} else {
					record.SetDBNull(8);
				}
				if (item.ContextData != null) {
					record.SetString(9, item.ContextData);
				} else {
					record.SetDBNull(9);
				}
				if (item.Message != null) {
					record.SetString(10, item.Message);
				} else {
					record.SetDBNull(10);
				}
				record.SetString(11, item.To);
				if (item.ResponseDate != null) {
					record.SetDateTime(12, (System.DateTime)item.ResponseDate);
				} else {
					record.SetDBNull(12);
				}
				if (item.Response != null) {
					record.SetString(13, item.Response);
				} else {
					record.SetDBNull(13);
				}
				if (item.CompanyCode != null) {
					record.SetString(14, item.CompanyCode);
				} else {
					record.SetDBNull(14);
				}
				if (item.UserCode != null) {
					record.SetString(15, item.UserCode);
				} else {
					record.SetDBNull(15);
				}
				record.SetInt16(16, item.RetryCounter);
				if (item.ErrorMessage != null) {
					record.SetString(17, item.ErrorMessage);
				} else {
					record.SetDBNull(17);
				}
				if (item.RetryDate != null) {
					record.SetDateTime(18, (System.DateTime)item.RetryDate);
				} else {
					record.SetDBNull(18);
				}
				if (item.ExecutedBy != null) {
					record.SetString(19, item.ExecutedBy);
				} else {
					record.SetDBNull(19);
				}
				if (item.CatalogName != null) {
					record.SetString(20, item.CatalogName);
				} else {
					record.SetDBNull(20);
				}
				if (item.CatalogVersion != null) {
					record.SetInt32(21, (System.Int32)item.CatalogVersion);
				} else {
					record.SetDBNull(21);
				}
				if (item.PPI != null) {
					record.SetString(22, item.PPI);
				} else {
					record.SetDBNull(22);
				}
				if (item.IntegrationRequestDate != null) {
					record.SetDateTime(23, (System.DateTime)item.IntegrationRequestDate);
				} else {
					record.SetDBNull(23);
				}
				if (item.VisibleInManager != null) {
					record.SetBoolean(24, (System.Boolean)item.VisibleInManager);
				} else {
					record.SetDBNull(24);
				}
				// Id and VersionNumber are written without null checks, as BigInt and Int. In
				// insert rows, ordinal 25 held PersistOrder instead.
				record.SetInt64(25, item.Id);
				record.SetInt32(26, item.VersionNumber);
				// Post-increment writes the current value, then advances. With three items the
				// rows get RowIdx 0, 1 and 2, giving each row its zero-based position in
				// enumeration order.
				record.SetInt32(27, counter++);
				// PrepareDataRecord sees the record with RowIdx and every other column already
				// set.
				item.PrepareDataRecord(record);
				yield return record;
			}

		}
	}

	/// <summary>
	/// Passes its Int64 id sequence straight to the DeleteTable constructor and adds no columns or
	/// enumeration of its own.
	/// </summary>
	public class PlatformExternalItemDeleteTable : DeleteTable {
		public PlatformExternalItemDeleteTable(IEnumerable<Int64> items) : base(items) {
		}
	}

}
