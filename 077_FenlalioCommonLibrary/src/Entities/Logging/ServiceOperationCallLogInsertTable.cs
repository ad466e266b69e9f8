/*
 * Turns call-log entities into SqlDataRecord rows for an insert table-valued parameter. The
 * explicit enumerator builds one nine-column record whose metadata fixes column order, types and
 * sizes. For each entity it fills every column, writing DBNull where a string or nullable value is
 * null. It then lets the entity adjust the record and yields it.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;
using System.Data;

using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class ServiceOperationCallLogInsertTable : InsertTable<ServiceOperationCallLog>, IEnumerable<SqlDataRecord>
    {
        public ServiceOperationCallLogInsertTable() : base()
        { }

		public ServiceOperationCallLogInsertTable(IEnumerable<ServiceOperationCallLog> list)
            : base(list)
        {
        }
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record object is reused and overwritten for every row, so a consumer must read
            // each yielded row before asking for the next one. A kept reference would show the
            // later values.
            var sdr = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 500),
                new SqlMetaData("Input", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("Output", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("UserCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("UniqueId", SqlDbType.UniqueIdentifier),
				new SqlMetaData("ExecutionUniqueId", SqlDbType.UniqueIdentifier),
				new SqlMetaData("ExecutionTime", SqlDbType.Int),
				new SqlMetaData("PersistOrder", SqlDbType.Int) );

            foreach (var item in this)
            {
                sdr.SetString(0, item.Name);
				if (item.Input != null)
				{
					sdr.SetString(1, item.Input);
				}
				else
				{
					sdr.SetDBNull(1);
				}
				if (item.Output != null)
				{
					sdr.SetString(2, item.Output);
				}
				else
				{
					sdr.SetDBNull(2);
				}
				if (item.CompanyCode != null)
				{
					sdr.SetString(3, item.CompanyCode);
				}
				else
				{
					sdr.SetDBNull(3);
				}
				if (item.UserCode != null)
				{
					sdr.SetString(4, item.UserCode);
				}
				else
				{
					sdr.SetDBNull(4);
				}
				// UniqueId is a non-nullable Guid, so it is written directly with no DBNull
				// branch.
				sdr.SetGuid(5, item.UniqueId);
				if (item.ExecutionUniqueId != null)
				{
					sdr.SetGuid(6, item.ExecutionUniqueId.Value);
				}
				else
				{
					sdr.SetDBNull(6);
				}
				if (item.ExecutionTime != null)
				{
					sdr.SetInt32(7, item.ExecutionTime.Value);
				}
				else
				{
					sdr.SetDBNull(7);
				}
				// PersistOrder is a plain int and is written as-is; no Id column exists in this
				// insert shape.
				sdr.SetInt32(8, item.PersistOrder);
				// This runs after all nine columns are set, so anything it writes replaces the
				// values filled above.
				item.PrepareDataRecord(sdr);
                yield return sdr;
            }
        }
    }
}
