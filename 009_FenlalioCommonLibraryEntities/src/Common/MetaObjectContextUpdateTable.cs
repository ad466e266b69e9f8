/*
 * Streams MetaObjectContext items as SqlDataRecord rows for an update table-valued parameter,
 * reusing one record object for every item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	public class MetaObjectContextUpdateTable : UpdateTable<MetaObjectContext>, IEnumerable<SqlDataRecord>
    {
		private Int32 counter = 0;

        public MetaObjectContextUpdateTable() : base()
        { }

        public MetaObjectContextUpdateTable(IEnumerable<MetaObjectContext> list) : base(list)
        { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {

			// Unlike the insert layout, this one carries Id, VersionNumber and a RowIdx position
			// and has no PersistOrder. The ordinals in the Set calls follow this order.
			var record = new SqlDataRecord(
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50)
				, new SqlMetaData("Name", SqlDbType.NVarChar, 300)
				, new SqlMetaData("ObjectClassName", SqlDbType.NVarChar, 300)
				, new SqlMetaData("FieldName", SqlDbType.NVarChar, 300)
				, new SqlMetaData("MetaObjectContextOption", SqlDbType.Int)
				, new SqlMetaData("Deleted", SqlDbType.Bit)
				, new SqlMetaData("Value", SqlDbType.NVarChar, 3000)
				, new SqlMetaData("Id", SqlDbType.BigInt)
				, new SqlMetaData("ActivationState", SqlDbType.Int)
				, new SqlMetaData("VersionNumber", SqlDbType.Int)
				, new SqlMetaData("RowIdx", SqlDbType.Int)
			);
            counter = 0;
            foreach (MetaObjectContext item in this)
            {
				record.SetString(0, item.CompanyCode);
				record.SetString(1, item.Name);
				record.SetString(2, item.ObjectClassName);
				record.SetString(3, item.FieldName);
				record.SetInt32(4, (int)item.MetaObjectContextOption);
				// Only Deleted and Value are null-checked and sent as DBNull.
				if (item.Deleted != null) {
					record.SetBoolean(5, item.Deleted.Value);
				} else {
					record.SetDBNull(5);
				}
				if (item.Value != null) {
					record.SetString(6, item.Value);
				} else {
					record.SetDBNull(6);
				}
				// Id is written as a 64-bit value to match the BigInt column.
				record.SetInt64(7, item.Id);
				record.SetInt32(8, (int)item.ActivationState);
				record.SetInt32(9, item.VersionNumber);
				// The counter lives on the table object and is reset at the start of each
				// enumeration, so every enumeration numbers its rows 0, 1, 2 and so on.
				record.SetInt32(10, counter++);
                // PrepareDataRecord sees the record after all eleven columns, including RowIdx,
                // are set. The same instance is then yielded, so each row must be read before the
                // next is requested.
                item.PrepareDataRecord(record);
				yield return record;
            }
        }
    }
}
