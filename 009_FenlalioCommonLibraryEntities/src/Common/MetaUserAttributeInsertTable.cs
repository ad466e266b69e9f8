/*
 * Turns a list of MetaUserAttribute entities into SqlDataRecord rows for a table-valued insert;
 * the repository's CreateInsertTable returns this type. Enumerating it as
 * IEnumerable<SqlDataRecord> maps each entity to twelve columns. These columns carry no Id and end
 * with PersistOrder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	#region Insert
	public class MetaUserAttributeInsertTable : InsertTable<MetaUserAttribute>, IEnumerable<SqlDataRecord>
	{
		
		public MetaUserAttributeInsertTable() : base()
		{
		}

		public MetaUserAttributeInsertTable(IEnumerable<MetaUserAttribute> list) : base(list)
		{
		}

		#region IEnumerable<SqlDataRecord>

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The metadata fixes the column order, and each Set call below addresses a column by
			// its index in this list, so adding or moving a column means renumbering those calls.
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
				new SqlMetaData("ObjectClassName", SqlDbType.NVarChar, 300),
				new SqlMetaData("Name", SqlDbType.NVarChar, 300),
				new SqlMetaData("Key", SqlDbType.NVarChar, 300),
				new SqlMetaData("Text", SqlDbType.NVarChar, 600),
				new SqlMetaData("Type", SqlDbType.NVarChar, 100),
				new SqlMetaData("IsRequired", SqlDbType.Bit),
				new SqlMetaData("LimitedValues", SqlDbType.NVarChar, 3000),
				new SqlMetaData("IsMultiSelection", SqlDbType.Bit),
				new SqlMetaData("Deleted", SqlDbType.Bit),
				new SqlMetaData("MetaObjectContextMetaUserAttribute", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int));
			foreach (MetaUserAttribute item in this)
            {
				record.SetString(0, item.CompanyCode);
				record.SetString(1, item.ObjectClassName);
				record.SetString(2, item.Name);
				record.SetString(3, item.Key);
				// Only Text, LimitedValues and Deleted become DBNull when they hold no value; the
				// other strings are passed to SetString as they are.
				if (item.Text != null)
				{
					record.SetString(4, item.Text);
				}
				else
				{
					record.SetDBNull(4);
				}
				record.SetString(5, item.Type);
				record.SetBoolean(6, item.IsRequired);
				if (item.LimitedValues != null)
				{
					record.SetString(7, item.LimitedValues);
				}
				else
				{
					record.SetDBNull(7);
				}
				record.SetBoolean(8, item.IsMultiSelection);
				if (item.Deleted.HasValue)
				{
					record.SetBoolean(9, (bool)item.Deleted);
				}
				else
				{
					record.SetDBNull(9);
				}
				record.SetInt64(10, item.MetaObjectContextMetaUserAttributeId);
				record.SetInt32(11, item.PersistOrder);

				// Runs after all twelve columns are set, so it receives the finished row.
				item.PrepareDataRecord(record);

				// The same record object is refilled and yielded for every entity, so a consumer
				// must use each row before advancing; stored references all show the last row.
				yield return record;
			}
		}
		#endregion
	}
	#endregion
}
