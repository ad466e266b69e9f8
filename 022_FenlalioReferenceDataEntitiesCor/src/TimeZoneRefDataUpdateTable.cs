/*
 * Turns a list of time-zone reference entities into a stream of nine-column SqlDataRecord rows,
 * the form SqlClient accepts for a structured table-valued parameter. The explicit
 * IEnumerable<SqlDataRecord> enumerator walks the base UpdateTable items, fills one shared record
 * per item, and numbers the rows through counter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core
{
	[Serializable]
	public class TimeZoneRefDataUpdateTable : 
		UpdateTable<TimeZoneRefData>,
		IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Row index source; it is reset at the start of each enumeration, so every pass numbers
		/// from 0.
		/// </summary>
		private Int32 counter;
		
		public TimeZoneRefDataUpdateTable() {}
		
		public TimeZoneRefDataUpdateTable(IEnumerable<TimeZoneRefData> list)
		: base(list)
		{}
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Each array position must match the ordinal used by the matching Set call below, and
			// the declared types and lengths fix the shape of every row.
			SqlMetaData[] SqlRecordFields = new SqlMetaData[9];
			SqlRecordFields[0] = new SqlMetaData("Order", SqlDbType.SmallInt);
			SqlRecordFields[1] = new SqlMetaData("Subdivisions", SqlDbType.NVarChar, 200);
			SqlRecordFields[2] = new SqlMetaData("Description", SqlDbType.NVarChar, 200);
			SqlRecordFields[3] = new SqlMetaData("Code", SqlDbType.NVarChar, 100);
			SqlRecordFields[4] = new SqlMetaData("IsActive", SqlDbType.Bit);
			SqlRecordFields[5] = new SqlMetaData("HtmlCode", SqlDbType.NVarChar, 100);
			SqlRecordFields[6] = new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10);
			SqlRecordFields[7] = new SqlMetaData("VersionNumber", SqlDbType.Int);
			SqlRecordFields[8] = new SqlMetaData("RowIdx", SqlDbType.Int);
			// A single record is reused for every item, so a consumer must read each row before
			// moving to the next one.
			SqlDataRecord record = new SqlDataRecord(SqlRecordFields); 
			counter = 0;

			foreach (TimeZoneRefData item in this)
			{
				// Nullable and reference fields are written as DBNull when absent. Description and
				// HtmlCode also count as absent when their Value is null.
				if (item.Order.HasValue)
					record.SetInt16(0, item.Order.Value);
				else
					record.SetDBNull(0);

				if (item.Subdivisions != null)
					record.SetString(1, item.Subdivisions);
				else
					record.SetDBNull(1);

				if (item.Description != null && item.Description.Value != null)
					record.SetString(2, item.Description);
				else
					record.SetDBNull(2);

				// Code is written without a null check, so every item must carry it.
				record.SetString(3, item.Code);

				record.SetBoolean(4, item.IsActive);

				if (item.HtmlCode != null && item.HtmlCode.Value != null)
					record.SetString(5, item.HtmlCode);
				else
					record.SetDBNull(5);

				if (item.DefaultLanguage != null)
					record.SetString(6, item.DefaultLanguage);
				else
					record.SetDBNull(6);

				record.SetInt32(7, item.VersionNumber);

				// Post-increment numbers the rows 0, 1 and 2 for a three-item list, in enumeration
				// order.
				record.SetInt32(8, counter++);

				// PrepareDataRecord runs after the standard columns are set and before the row is
				// yielded, so anything it writes goes out with that row.
				item.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
