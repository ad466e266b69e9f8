/*
 * Turns call-log entities into SqlDataRecord rows for an update table-valued parameter. The
 * enumerator builds one eleven-column record that also carries Id, VersionNumber and a RowIdx
 * position. For each entity it fills the columns, writing DBNull for null strings and null
 * nullable values. It then calls the entity's PrepareDataRecord and yields the record. RowIdx
 * comes from an instance counter that is reset before the loop.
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
    public class ServiceOperationCallLogUpdateTable : UpdateTable<ServiceOperationCallLog>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Kept on the instance and reset at the start of each enumeration, so a second pass
        /// starts again at zero.
        /// </summary>
        private int counter = 0;
        public ServiceOperationCallLogUpdateTable() : base()
        { }

		public ServiceOperationCallLogUpdateTable(IEnumerable<ServiceOperationCallLog> list)
            : base(list)
        {
        }
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The single record instance is overwritten on every step, so each yielded row must be
            // consumed before the next MoveNext.
            var sdr = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 500),
                new SqlMetaData("Input", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("Output", SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("UserCode", SqlDbType.NVarChar, 100),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("UniqueId", SqlDbType.UniqueIdentifier),
				new SqlMetaData("ExecutionUniqueId", SqlDbType.UniqueIdentifier),
				new SqlMetaData("ExecutionTime", SqlDbType.Int),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int) );

            counter = 0;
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
				// Id and UniqueId are non-nullable and always written, unlike the optional columns
				// around them.
				sdr.SetInt64(5, item.Id);
				sdr.SetGuid(6, item.UniqueId);
				if (item.ExecutionUniqueId != null)
				{
					sdr.SetGuid(7, item.ExecutionUniqueId.Value);
				}
				else
				{
					sdr.SetDBNull(7);
				}
				if (item.ExecutionTime != null)
				{
					sdr.SetInt32(8, item.ExecutionTime.Value);
				}
				else
				{
					sdr.SetDBNull(8);
				}
				// VersionNumber is a plain int and is written with no null check.
				sdr.SetInt32(9, item.VersionNumber);
				// The post-increment gives the first entity 0, the second 1, and so on. For three
				// entities RowIdx is 0, 1, 2, matching their order in this pass.
				sdr.SetInt32(10, counter++);

                // This is called after RowIdx is set, so it can overwrite any of the eleven
                // columns, including the row position.
                item.PrepareDataRecord(sdr);
				yield return sdr;
            }
        }
    }
}
