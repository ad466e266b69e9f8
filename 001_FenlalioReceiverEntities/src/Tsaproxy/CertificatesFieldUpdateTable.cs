/*
 * Streams CertificatesField items as SqlDataRecord rows with Value, Id, VersionNumber and RowIdx
 * columns, reusing a single record for all rows; the repository's CreateUpdateTable returns an
 * instance of this class.
 */
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Common;
using Microsoft.SqlServer.Server;
using System.CodeDom.Compiler;

namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    public partial class CertificatesFieldUpdateTable : Fenlalio.CommonLibrary.Entities.UpdateTable<CertificatesField>, IEnumerable<SqlDataRecord>
    {
		/// <summary>
		/// RowIdx counts from 0. The counter belongs to the instance and is reset at the start
		/// of each enumeration.
		/// </summary>
		int counter = 0;

		public CertificatesFieldUpdateTable() : base() { }
        public CertificatesFieldUpdateTable(IEnumerable<CertificatesField> list) : base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Value", System.Data.SqlDbType.NVarChar, 1000), new SqlMetaData("Id", System.Data.SqlDbType.BigInt), new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int), new SqlMetaData("RowIdx", System.Data.SqlDbType.Int));

            // Resetting here means a second enumeration numbers its rows from 0 again instead of
            // carrying on from the last count.
            counter = 0;
            foreach (CertificatesField item in this)
            {
                if (item.Value == null) record.SetDBNull(0); else record.SetString(0, item.Value);
                record.SetInt64(1, item.Id);
                record.SetInt32(2, item.VersionNumber);
                // Post-increment stores the current count before raising it, so three items get
                // RowIdx 0, 1 and 2.
                record.SetInt32(3, counter++);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
