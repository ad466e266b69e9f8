/*
 * Streams Language objects as eleven-column SqlDataRecord rows for an update table. The enumerator
 * builds one record with the column metadata, resets the row counter, then for each item sets
 * every column by ordinal, including Id, VersionNumber and a running RowIdx, lets the item adjust
 * the record through PrepareDataRecord, and yields it.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using System.Collections;

namespace Fenlalio.Translator.Entities.Core
{
	public partial class LanguageUpdateTable : UpdateTable<Language>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Running row number written to RowIdx; it lives on the instance, so every enumeration of
		/// the same table shares it.
		/// </summary>
		private int counter;

		public LanguageUpdateTable() : base()
		{
		}

		public LanguageUpdateTable(IEnumerable<Language> list) : base (list) 
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord record = new SqlDataRecord(
				new SqlMetaData("Code", SqlDbType.NVarChar, 200),
				new SqlMetaData("Name", SqlDbType.NVarChar, 100),
				new SqlMetaData("Description", SqlDbType.NVarChar, SqlMetaData.Max),
				new SqlMetaData("FallBackLanguage", SqlDbType.BigInt),
				new SqlMetaData("FlagImageHash", SqlDbType.NVarChar, 100),
				new SqlMetaData("IsHorizontal", SqlDbType.Bit),
				new SqlMetaData("ParentLanguage", SqlDbType.BigInt),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("ActivationState", SqlDbType.Int),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				 new SqlMetaData("RowIdx", SqlDbType.Int));
			counter = 0;
			// One record instance is refilled and yielded per item, so each row must be consumed
			// before the next MoveNext.
			foreach (Language item in this)
			{
				record.SetString(0, item.Code);
				if (item.Name == null) record.SetDBNull(1); else record.SetString(1, item.Name);
				if (item.Description == null) record.SetDBNull(2); else record.SetString(2, item.Description);
				if (item.FallBackLanguageId != null)
					record.SetInt64(3, (long)item.FallBackLanguageId);
				else
					record.SetDBNull(3);
				if (item.FlagImageHash != null)
					record.SetString(4, item.FlagImageHash);
				else
					record.SetDBNull(4);
				record.SetBoolean(5, item.IsHorizontal);
				if (item.ParentLanguageId != null)
					record.SetInt64(6, (long)item.ParentLanguageId);
				else
					record.SetDBNull(6);
				// Ordinals 0 to 10 must match the metadata order; Id, ActivationState and
				// VersionNumber sit at 7, 8 and 9.
				record.SetInt64(7, item.Id);
				record.SetInt32(8, (int)item.ActivationState);
				record.SetInt32(9, item.VersionNumber);
				// RowIdx numbers the rows in the order they are enumerated: three languages give 0,
				// 1 and 2. The counter is reset at the start of each enumeration.
				record.SetInt32(10, counter);
				counter++;
				// PrepareDataRecord runs after RowIdx and every standard column are set.
				item.PrepareDataRecord(record);
				yield return record;
			}
		}
	}	
}
