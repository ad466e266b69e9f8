/*
 * Builds the row source for a table-valued update of MetaUserAttribute entities; the repository's
 * CreateUpdateTable returns this type. Also declares MetaUserAttributeDeleteTable, which hands a
 * list of ids to DeleteTable. Update rows share the insert layout through Deleted. After that they
 * carry Id, the context id, VersionNumber and a RowIdx position instead of PersistOrder.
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
	#region Update
	public class MetaUserAttributeUpdateTable : UpdateTable<MetaUserAttribute>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Row index source; it is reset at the start of each enumeration, so every pass numbers
		/// from 0.
		/// </summary>
		private int counter = 0;
		
		public MetaUserAttributeUpdateTable() : base()
		{
		}

		public MetaUserAttributeUpdateTable(IEnumerable<MetaUserAttribute> list) : base(list)
		{
		}

		#region IEnumerable<SqlDataRecord>

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Fourteen columns; the Set indices below must match this order, with Id at 10 and
			// RowIdx at 13.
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
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("MetaObjectContextMetaUserAttribute", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int));
			counter = 0;
			foreach (MetaUserAttribute item in this)
            {
				record.SetString(0, item.CompanyCode);
				record.SetString(1, item.ObjectClassName);
				record.SetString(2, item.Name);
				record.SetString(3, item.Key);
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
				// Unlike the insert rows, each update row carries the entity's Id and
				// VersionNumber.
				record.SetInt64(10, item.Id);
				record.SetInt64(11, item.MetaObjectContextMetaUserAttributeId);
				record.SetInt32(12, item.VersionNumber);
				// Post-increment numbers rows by their position in this pass: three entities get
				// 0, 1 and 2.
				record.SetInt32(13, counter++);

                item.PrepareDataRecord(record);

                // As in the insert table, one record instance is refilled and yielded for each
                // entity.
                yield return record;
			}
		}

		#endregion
	}
	#endregion

	#region Delete

    /// <summary>
    /// Adds no members; all of its behavior comes from DeleteTable, and the constructor passes the
    /// id sequence straight to it.
    /// </summary>
    public class MetaUserAttributeDeleteTable : DeleteTable
    {
        public MetaUserAttributeDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }

	#endregion
}
