/*
 * Lazily streams each TimeZoneRefData held by the insert table as an eight-column SqlDataRecord.
 * ADO.NET accepts this shape for a table-valued parameter. Null values become DBNull column by
 * column.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;

namespace Fenlalio.ReferenceData.Entities.Core
{
	public class TimeZoneRefDataInsertTable : InsertTable<TimeZoneRefData>, IEnumerable<SqlDataRecord>
	{

		public TimeZoneRefDataInsertTable()
		{

		}

		public TimeZoneRefDataInsertTable(IEnumerable<TimeZoneRefData> list)
			: base(list) { }

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// One record is built once and reused for every item, so each yield overwrites the
			// previous values. Consumers must read a record before advancing. Column positions
			// here must match the indexes used by the setters below.
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Order", SqlDbType.SmallInt), new SqlMetaData("Subdivisions", SqlDbType.NVarChar, 200L), new SqlMetaData("Description", SqlDbType.NVarChar, 200L), new SqlMetaData("Code", SqlDbType.NVarChar, 100L), new SqlMetaData("IsActive", SqlDbType.Bit), new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100L), new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10L), new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (var item in this)
			{
				// A missing Order becomes DBNull. Otherwise the value goes into column 0 as
				// SmallInt.
				int? Order_IsNull = item.Order.HasValue ? (int?)item.Order.Value : null;
				if (Order_IsNull != null)
				{
				record.SetInt16(0, item.Order.Value);
				}
				else
				{
				record.SetDBNull(0);
				}
				if (item.Subdivisions != null)
				{
				record.SetString(1, item.Subdivisions);
				}
				else
				{
				record.SetDBNull(1);
				}
				// Description needs both the object and its Value to be non-null, or DBNull is
				// written.
				if (item.Description != null && item.Description.Value != null)
				{
				record.SetString(2, item.Description);
				}
				else
				{
				record.SetDBNull(2);
				}
				// Code is written without a null check, unlike the other strings.
				record.SetString(3, item.Code);
				record.SetBoolean(4, item.IsActive);
				if (item.HtmlCode != null && item.HtmlCode.Value != null)
				{
				record.SetString(5, item.HtmlCode);
				}
				else
				{
				record.SetDBNull(5);
				}
				if (item.DefaultLanguage != null)
				{
				record.SetString(6, item.DefaultLanguage);
				}
				else
				{
				record.SetDBNull(6);
				}
				// PersistOrder and IsActive are always written.
				record.SetInt32(7, item.PersistOrder);
				
				// The item may adjust the filled record before it is yielded.
				item.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
