/*
 * Streams JobReports as SqlDataRecord rows, the form ADO.NET accepts for a table-valued parameter.
 * The explicit IEnumerable<SqlDataRecord> implementation is reached only through that interface,
 * while its own foreach walks the JobReport items of the UpdateTable base. One record is built per
 * enumeration and refilled for every item, so a consumer must read each row before moving to the
 * next.
 */
using Microsoft.SqlServer.Server;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
	public class JobReportUpdateTable : UpdateTable<JobReport>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Row index source, reset at the start of each enumeration, so every pass starts at 0.
		/// </summary>
		private int counter = 0;

		public JobReportUpdateTable()
			: base()
		{
		}

		public JobReportUpdateTable(IEnumerable<JobReport> list)
			: base(list)
		{
		}

		/// <summary>
		/// Runs lazily: nothing below, the counter reset included, happens until the first
		/// MoveNext.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord tableRecord = new SqlDataRecord(
				new SqlMetaData("JobName", SqlDbType.NVarChar, 100),
				new SqlMetaData("HostName", SqlDbType.NVarChar, 100),
				new SqlMetaData("LastLogDateTime", SqlDbType.DateTime2),
				new SqlMetaData("LastLogEvent", SqlDbType.Int),
				new SqlMetaData("LastLogMessage", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("LogEntriesCount", SqlDbType.Int),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)
				);

			counter = 0;
			foreach (JobReport item in this)
			{
				tableRecord.SetString(0, item.JobName);
				tableRecord.SetString(1, item.HostName);
				tableRecord.SetDateTime(2, item.LastLogDateTime);
				tableRecord.SetInt32(3, (int)item.LastLogEvent);
				// A null message is sent as DBNull; the other string columns are set without a
				// null check.
				if (item.LastLogMessage != null)
				{
					tableRecord.SetString(4, item.LastLogMessage);
				}
				else
				{
					tableRecord.SetDBNull(4);
				}

				tableRecord.SetInt32(5, item.LogEntriesCount);
				tableRecord.SetInt64(6, item.Id);
				tableRecord.SetInt32(7, item.VersionNumber);
				// RowIdx numbers rows in enumeration order, starting at 0 on every pass.
				tableRecord.SetInt32(8, counter++);
				item.PrepareDataRecord(tableRecord);
				yield return tableRecord;
			}
		}
	}
}
