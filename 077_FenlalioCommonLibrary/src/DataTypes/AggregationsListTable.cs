using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.DataTypes
{
    /// <summary>
    /// Extension of the List class that implements the IEnumerable interface in order to provide functionality of passing IEnumerable<SqlDataRecord> as parameter of strongly
    /// typed database table.
    /// </summary>
    public class AggregationsListTable : List<Int64>, IEnumerable<SqlDataRecord>
    {
        #region [  Constructors  ]
          
        public AggregationsListTable() { }

        public AggregationsListTable(IEnumerable<long> list) : base(list) { }

        #endregion

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlMetaData[] sqlMetaData = { new SqlMetaData("AggregatedEntityId", SqlDbType.BigInt)};

            // One record is reused and yielded for every id, so each row must be consumed before
            // the enumerator moves on.
            SqlDataRecord rec = new SqlDataRecord(sqlMetaData);

            foreach (var id in this)
            {
                rec.SetInt64(0, id);

                yield return rec;
            }
        }
        #endregion
    }
}
