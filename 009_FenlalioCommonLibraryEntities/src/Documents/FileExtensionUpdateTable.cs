/*
 * Turns the FileExtension items held by the UpdateTable base into SqlDataRecord rows, a shape SQL
 * Server client code can send as a table-valued parameter. Enumeration is lazy: each row is built
 * only when the consumer asks for the next one.
 */
using System.Collections;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class FileExtensionUpdateTable : UpdateTable<FileExtension>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
	{
		/// <summary>
		/// Row index written to RowIdx; it is reset at the start of each enumeration, so every pass
		/// numbers its rows from 0.
		/// </summary>
		private int counter;

		public FileExtensionUpdateTable()
			: base()
		{
		}

		public FileExtensionUpdateTable(IEnumerable<FileExtension> list)
			: base(list)
		{
		}

		IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			// The order of these eight columns fixes the ordinals 0 to 7 used by the Set calls
			// below, so adding or moving a column means renumbering every Set call.
			Microsoft.SqlServer.Server.SqlMetaData[] meta = new Microsoft.SqlServer.Server.SqlMetaData[] {
						new Microsoft.SqlServer.Server.SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 50),
						new Microsoft.SqlServer.Server.SqlMetaData("Extension", System.Data.SqlDbType.NVarChar, 100),
						new Microsoft.SqlServer.Server.SqlMetaData("Icon", System.Data.SqlDbType.NVarChar, 100),
						new Microsoft.SqlServer.Server.SqlMetaData("Restricted", System.Data.SqlDbType.Bit),
						new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt),
						new Microsoft.SqlServer.Server.SqlMetaData("Code", System.Data.SqlDbType.NVarChar, 100),
						new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
						new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
			};
			// A single record is reused for every row, so each yield overwrites the previous row's
			// values, and a consumer must read a row before advancing.
			Microsoft.SqlServer.Server.SqlDataRecord datarecord = new Microsoft.SqlServer.Server.SqlDataRecord(meta);

			this.counter = 0;
			foreach (FileExtension item in this)
			{
				datarecord.SetString(0, item.Name);
				datarecord.SetString(1, item.Extension);
				// Null Icon and Code values are sent as DBNull; Name and Extension are written
				// without a null check.
				if (item.Icon != null) { datarecord.SetString(2, item.Icon); } else datarecord.SetDBNull(2);
				datarecord.SetBoolean(3, item.Restricted);
				datarecord.SetInt64(4, item.Id);
				if (item.Code != null) { datarecord.SetString(5, item.Code); } else datarecord.SetDBNull(5);
				datarecord.SetInt32(6, item.VersionNumber);
				// Post-increment numbers rows from 0 on each enumeration, for example 0, 1, 2 for
				// three items.
				datarecord.SetInt32(7, this.counter++);

				// Called last for each row, after all eight columns are set and before the row is
				// yielded.
				item.PrepareDataRecord(datarecord);
				yield return datarecord;
			}
		}
	}
}
