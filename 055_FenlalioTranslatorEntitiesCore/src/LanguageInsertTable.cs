/*
 * Streams Language objects as SqlDataRecord rows with nine columns, the shape SqlClient takes for
 * a table-valued parameter. The enumerator builds one record with the column metadata, then for
 * each item in the table sets every column by ordinal, lets the item adjust the record through
 * PrepareDataRecord, and yields it.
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
	public partial class LanguageInsertTable : InsertTable<Language>, IEnumerable<SqlDataRecord>
	{
		public LanguageInsertTable() : base()
		{
		}

		public LanguageInsertTable(IEnumerable<Language> list) : base (list) 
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
				new SqlMetaData("ActivationState", SqlDbType.Int),
				new SqlMetaData("PersistOrder", SqlDbType.Int));
			// The same record instance is refilled and yielded for every item, so a consumer must
			// read a row before asking for the next.
			foreach (Language item in this)
			{
				record.SetString(0, item.Code);
				if (item.Name == null) record.SetDBNull(1); else record.SetString(1, item.Name);
				if (item.Description == null) record.SetDBNull(2); else record.SetString(2, item.Description);
				// Nullable ids become DB null rather than 0 when unset.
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
				record.SetInt32(7, (int)item.ActivationState);
				// Ordinals 0 to 8 follow the metadata order above; adding a column means changing
				// both places.
				record.SetInt32(8, item.PersistOrder);
				item.PrepareDataRecord(record);
				yield return record;
			}
		}	
	}	
}
