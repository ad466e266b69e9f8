/*
 * Turns a set of BTLog entries into a stream of SqlDataRecord rows, the form SqlClient accepts for
 * a structured (table-valued) parameter. The explicit IEnumerable<SqlDataRecord> implementation is
 * a lazy iterator: nothing runs until enumeration starts, then it builds a 35-column schema once
 * and, for every entry, overwrites that same record, maps absent optional values to database
 * NULLs, passes the record to the entry, and yields it. Because one record instance is reused, a
 * consumer must read each row before advancing; holding on to yielded records leaves every
 * reference showing the last entry's values.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class BTLogInsertTable : InsertTable<BTLog>, IEnumerable<SqlDataRecord>, IEnumerable
	{
		public BTLogInsertTable()
		{
		}

		/// <summary>
		/// Hands the entries to the base table; the enumeration below reads them back by iterating
		/// this.
		/// </summary>
		public BTLogInsertTable(IEnumerable<BTLog> list)
			: base(list)
		{
		}

		/// <summary>
		/// Implemented explicitly so that the foreach over this below binds to the class's own
		/// enumeration of BTLog entries instead of recursing into this record stream.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The zero-based position of each column here is the index used by the Set calls
			// below, and structured parameters match columns by position, so adding or reordering
			// a column means shifting every later index and the table type it is sent to;
			// SqlMetaData.Max makes columns 9 and 24 nvarchar(max).
			var sqlRecord = new SqlDataRecord(
				new SqlMetaData("Name", SqlDbType.NVarChar, 200),
				new SqlMetaData("ResponsibleUserName", SqlDbType.NVarChar, 100),
				new SqlMetaData("RepresentativeUserName", SqlDbType.NVarChar, 100),
				new SqlMetaData("AuthenticationMethod", SqlDbType.NVarChar, 100),
				new SqlMetaData("TimeZoneCode", SqlDbType.NVarChar, 50),
				new SqlMetaData("CultureCode", SqlDbType.NVarChar, 50),
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
				new SqlMetaData("ClientApplicationName", SqlDbType.NVarChar, 100),
				new SqlMetaData("FailureReason", SqlDbType.NVarChar, 1000),
				new SqlMetaData("DetailedFailureReason", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("ClientApplicationDateTime", SqlDbType.DateTime2),
				new SqlMetaData("Result", SqlDbType.Int),
				new SqlMetaData("BillingState", SqlDbType.Int),
				new SqlMetaData("CreatedObjects", SqlDbType.Int),
				new SqlMetaData("ProcessCodeBuyerSide", SqlDbType.NVarChar, 50),
				new SqlMetaData("ProcessCodeSupplierSide", SqlDbType.NVarChar, 50),
				new SqlMetaData("DocumentIdentifier", SqlDbType.NVarChar, 100),
				new SqlMetaData("DocumentType", SqlDbType.NVarChar, 100),
				new SqlMetaData("RelatedInitTransaction", SqlDbType.NVarChar, 100),
				new SqlMetaData("SessionID", SqlDbType.NVarChar, 100),
				new SqlMetaData("RemoteHostAddress", SqlDbType.NVarChar, 50),
				new SqlMetaData("FrontEndAddress", SqlDbType.NVarChar, 50),
				new SqlMetaData("BackEndAddress", SqlDbType.NVarChar, 50),
				new SqlMetaData("EventType", SqlDbType.NVarChar, 200),
				new SqlMetaData("EventDescription", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("EventNumber", SqlDbType.Int),
				new SqlMetaData("ParentUniqueIdentifier", SqlDbType.NVarChar, 50),
				new SqlMetaData("TSUniqueReference", SqlDbType.NVarChar, 100),
				new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 200),
				new SqlMetaData("Updated", SqlDbType.Bit),
				new SqlMetaData("UniqueId", SqlDbType.UniqueIdentifier),
				new SqlMetaData("ExecutionUniqueId", SqlDbType.UniqueIdentifier),
				new SqlMetaData("ExecutionTime", SqlDbType.Int),
				new SqlMetaData("ParentTransaction", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

			// Every index from 0 to 34 is written on each pass, either with a value or with
			// DBNull, so no field carries over from the previous entry into the shared record.
			foreach (var entry in this)
			{
				// Columns 0, 1, 6 and 7 are written without a null branch, unlike the optional
				// strings that fall back to SetDBNull.
				sqlRecord.SetString(0, entry.Name);
				sqlRecord.SetString(1, entry.ResponsibleUserName);
				// Pattern for every optional column: a null reference or an empty Nullable becomes
				// a database NULL rather than a value.
				if (entry.RepresentativeUserName != null)
				{
					sqlRecord.SetString(2, entry.RepresentativeUserName);
				}
				else
				{
					sqlRecord.SetDBNull(2);
				}
				if (entry.AuthenticationMethod != null)
				{
					sqlRecord.SetString(3, entry.AuthenticationMethod);
				}
				else
				{
					sqlRecord.SetDBNull(3);
				}
				if (entry.TimeZoneCode != null)
				{
					sqlRecord.SetString(4, entry.TimeZoneCode);
				}
				else
				{
					sqlRecord.SetDBNull(4);
				}
				if (entry.CultureCode != null)
				{
					sqlRecord.SetString(5, entry.CultureCode);
				}
				else
				{
					sqlRecord.SetDBNull(5);
				}
				sqlRecord.SetString(6, entry.CompanyCode);
				sqlRecord.SetString(7, entry.ClientApplicationName);
				if (entry.FailureReason != null)
				{
					sqlRecord.SetString(8, entry.FailureReason);
				}
				else
				{
					sqlRecord.SetDBNull(8);
				}
				if (entry.DetailedFailureReason != null)
				{
					sqlRecord.SetString(9, entry.DetailedFailureReason);
				}
				else
				{
					sqlRecord.SetDBNull(9);
				}
				// Column 10 is declared as DateTime2 but filled through SetDateTime.
				sqlRecord.SetDateTime(10, entry.ClientApplicationDateTime);
				// Enums are stored as their underlying integer; a Result whose numeric value is 3
				// is persisted as 3, so renumbering enum members changes what is written.
				sqlRecord.SetInt32(11, (int) entry.Result);
				sqlRecord.SetInt32(12, (int) entry.BillingState);
				sqlRecord.SetInt32(13, entry.CreatedObjects);
				if (entry.ProcessCodeBuyerSide != null)
				{
					sqlRecord.SetString(14, entry.ProcessCodeBuyerSide);
				}
				else
				{
					sqlRecord.SetDBNull(14);
				}
				if (entry.ProcessCodeSupplierSide != null)
				{
					sqlRecord.SetString(15, entry.ProcessCodeSupplierSide);
				}
				else
				{
					sqlRecord.SetDBNull(15);
				}
				if (entry.DocumentIdentifier != null)
				{
					sqlRecord.SetString(16, entry.DocumentIdentifier);
				}
				else
				{
					sqlRecord.SetDBNull(16);
				}
				if (entry.DocumentType != null)
				{
					sqlRecord.SetString(17, entry.DocumentType);
				}
				else
				{
					sqlRecord.SetDBNull(17);
				}
				if (entry.RelatedInitTransaction != null)
				{
					sqlRecord.SetString(18, entry.RelatedInitTransaction);
				}
				else
				{
					sqlRecord.SetDBNull(18);
				}
				if (entry.SessionID != null)
				{
					sqlRecord.SetString(19, entry.SessionID);
				}
				else
				{
					sqlRecord.SetDBNull(19);
				}
				if (entry.RemoteHostAddress != null)
				{
					sqlRecord.SetString(20, entry.RemoteHostAddress);
				}
				else
				{
					sqlRecord.SetDBNull(20);
				}
				if (entry.FrontEndAddress != null)
				{
					sqlRecord.SetString(21, entry.FrontEndAddress);
				}
				else
				{
					sqlRecord.SetDBNull(21);
				}
				if (entry.BackEndAddress != null)
				{
					sqlRecord.SetString(22, entry.BackEndAddress);
				}
				else
				{
					sqlRecord.SetDBNull(22);
				}
				if (entry.EventType != null)
				{
					sqlRecord.SetString(23, entry.EventType);
				}
				else
				{
					sqlRecord.SetDBNull(23);
				}
				if (entry.EventDescription != null)
				{
					sqlRecord.SetString(24, entry.EventDescription);
				}
				else
				{
					sqlRecord.SetDBNull(24);
				}
				// Nullable value types use HasValue; an EventNumber of null becomes NULL, not 0.
				if (entry.EventNumber.HasValue)
				{
					sqlRecord.SetInt32(25, entry.EventNumber.Value);
				}
				else
				{
					sqlRecord.SetDBNull(25);
				}
				if (entry.ParentUniqueIdentifier != null)
				{
					sqlRecord.SetString(26, entry.ParentUniqueIdentifier);
				}
				else
				{
					sqlRecord.SetDBNull(26);
				}
				if (entry.TSUniqueReference != null)
				{
					sqlRecord.SetString(27, entry.TSUniqueReference);
				}
				else
				{
					sqlRecord.SetDBNull(27);
				}
				if (entry.ContentFilename != null)
				{
					sqlRecord.SetString(28, entry.ContentFilename);
				}
				else
				{
					sqlRecord.SetDBNull(28);
				}
				sqlRecord.SetBoolean(29, entry.Updated);
				sqlRecord.SetGuid(30, entry.UniqueId);
				if (entry.ExecutionUniqueId.HasValue)
				{
					sqlRecord.SetGuid(31, entry.ExecutionUniqueId.Value);
				}
				else
				{
					sqlRecord.SetDBNull(31);
				}
				if (entry.ExecutionTime.HasValue)
				{
					sqlRecord.SetInt32(32, entry.ExecutionTime.Value);
				}
				else
				{
					sqlRecord.SetDBNull(32);
				}
				// Column 33 is declared as ParentTransaction but filled from ParentTransactionId,
				// as a BigInt through SetInt64.
				if (entry.ParentTransactionId.HasValue)
				{
					sqlRecord.SetInt64(33, entry.ParentTransactionId.Value);
				}
				else
				{
					sqlRecord.SetDBNull(33);
				}
				sqlRecord.SetInt32(34, entry.PersistOrder);
				// Runs after all 35 columns are set, so anything the entry writes into the record
				// here takes precedence over the values above.
				entry.PrepareDataRecord(sqlRecord);
				// Yields the shared instance; the next MoveNext overwrites its contents.
				yield return sqlRecord;
			}
		}
	}
}
