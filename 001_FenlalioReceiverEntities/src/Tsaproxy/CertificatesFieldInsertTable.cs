/*
 * Streams CertificatesField items as SqlDataRecord rows with a Value column (nvarchar 1000) and a
 * PersistOrder column; the repository's CreateInsertTable returns an empty instance of this class.
 */
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Common;
using Microsoft.SqlServer.Server;
using System.CodeDom.Compiler;

namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    public partial class CertificatesFieldInsertTable : Fenlalio.CommonLibrary.Entities.InsertTable<CertificatesField>, IEnumerable<SqlDataRecord>
    {
        public CertificatesFieldInsertTable() : base() { }

        public CertificatesFieldInsertTable(IEnumerable<CertificatesField> list) : base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is built once and refilled for every item, so each yielded row must be
            // consumed before the enumerator advances.
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Value", System.Data.SqlDbType.NVarChar, 1000), new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int));

            foreach (CertificatesField item in this)
            {
                // A null Value is written as database NULL rather than being passed to SetString.
                if (item.Value == null) record.SetDBNull(0); else record.SetString(0, item.Value);
                record.SetInt32(1, item.PersistOrder);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
