/*
 * Exposes StoredProcedureResultSetLog items as a stream of SqlDataRecord rows with six typed
 * columns, and wraps id lists for deletion. The update table's explicit enumerator walks its own
 * items through the base enumeration, fills one shared record per item and yields it, numbering
 * rows with an instance counter.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Logging
{

    public class StoredProcedureResultSetLogUpdateTable : UpdateTable<StoredProcedureResultSetLog>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public StoredProcedureResultSetLogUpdateTable()
            : base()
        { }

        public StoredProcedureResultSetLogUpdateTable(IEnumerable<StoredProcedureResultSetLog> list)
            : base(list)
        { }

        /// <summary>
        /// This counter is kept on the instance and reset at the start of each enumeration, so
        /// every pass numbers RowIdx from 0.
        /// </summary>
        private int counter = 0;

		System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			// Column ordinals are 0 RowsReturned, 1 ColumnsReturned, 2 Id, 3 StoredProcedure, 4
			// VersionNumber, 5 RowIdx; the same record instance is overwritten and yielded for
			// every item, so each row must be consumed before advancing.
			var __record = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("RowsReturned", System.Data.SqlDbType.Int), new Microsoft.SqlServer.Server.SqlMetaData("ColumnsReturned", System.Data.SqlDbType.Int), new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt), new Microsoft.SqlServer.Server.SqlMetaData("StoredProcedure", System.Data.SqlDbType.BigInt), new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", System.Data.SqlDbType.Int), new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", System.Data.SqlDbType.Int));
			counter = 0;
			foreach (var item in this)
			{
				__record.SetInt64(2, item.Id);

				// A missing StoredProcedureId is sent as a database null rather than zero.
				if (item.StoredProcedureId.HasValue)
					__record.SetInt64(3, item.StoredProcedureId.Value);
				else
					__record.SetDBNull(3);

				__record.SetInt32(0, item.RowsReturned);
				__record.SetInt32(1, item.ColumnsReturned);
				__record.SetInt32(4, item.VersionNumber);
				// RowIdx records position within this pass, e.g. the third item gets 2.
				__record.SetInt32(5, counter);
				counter++;

				item.PrepareDataRecord(__record);
				yield return __record;
			}
		}
	}

    /// <summary>
    /// Carries only the long ids of rows to remove, handing them straight to DeleteTable.
    /// </summary>
    public class StoredProcedureResultSetLogDeleteTable : DeleteTable
    {
        public StoredProcedureResultSetLogDeleteTable(IEnumerable<long> items)
            : base(items)
        { }

    }


}
