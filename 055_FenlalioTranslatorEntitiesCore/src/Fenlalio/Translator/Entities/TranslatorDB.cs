/*
 * Turns HorizontalLanguage items into SqlDataRecord rows for SQL Server table-valued parameters,
 * with one class for inserts, one for updates and one for deletes by long key. The insert and
 * update tables each build a column schema once per enumeration, then overwrite and yield that
 * same record for every item, so a consumer must read each row before moving to the next. The
 * update rows also carry Id, VersionNumber and a running RowIdx.
 */
using System.Collections.Generic;
using System.Data;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;

using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

namespace Fenlalio.Translator.Entities
{
    namespace Core
    {
        public class HorizontalLanguageInsertTable : InsertTable<HorizontalLanguage>, IEnumerable<SqlDataRecord>
        {
            #region ConstructorMethods

            public HorizontalLanguageInsertTable() : base() { }
            public HorizontalLanguageInsertTable(IEnumerable<HorizontalLanguage> list) : base(list) { }

            #endregion // ConstructorMethods

            #region TableValueFunctionality

            IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
            {
// The insert schema has five columns, and the SetXxx ordinals below must match their order.
SqlDataRecord sdr = new SqlDataRecord(
new SqlMetaData("Code", SqlDbType.NVarChar , 200),
new SqlMetaData("Name", SqlDbType.NVarChar , 100),
new SqlMetaData("Description", SqlDbType.NVarChar , -1),
new SqlMetaData("ActivationState", SqlDbType.Int),
new SqlMetaData("PersistOrder", SqlDbType.Int));
foreach (var item in this)
{
sdr.SetString(0, item.Code);
// A null Name or Description is sent as DBNull instead of being passed to SetString.
if (item.Name == null) sdr.SetDBNull(1); else sdr.SetString(1, item.Name);
if (item.Description == null) sdr.SetDBNull(2); else sdr.SetString(2, item.Description);
// The ActivationState enum is sent as its underlying int value.
sdr.SetInt32(3, (int)item.ActivationState);
sdr.SetInt32(4, item.PersistOrder);
// Each item gets the record after its fixed columns are filled and before it is yielded.
item.PrepareDataRecord(sdr);
yield return sdr;
}
            }

            #endregion // TableValueFunctionality
        }

        public class HorizontalLanguageUpdateTable : UpdateTable<HorizontalLanguage>, IEnumerable<SqlDataRecord>
        {
            #region ConstructorMethods

            public HorizontalLanguageUpdateTable() : base() { }
            public HorizontalLanguageUpdateTable(IEnumerable<HorizontalLanguage> list) : base(list) { }

            #endregion // ConstructorMethods

            #region TableValueFunctionality

            /// <summary>
            /// The counter lives on the instance rather than in the iterator, and each enumeration
            /// resets it before the first row.
            /// </summary>
            private int counter;

            IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
            {
SqlDataRecord sdr = new SqlDataRecord(
new SqlMetaData("Code", SqlDbType.NVarChar , 200),
new SqlMetaData("Name", SqlDbType.NVarChar , 100),
new SqlMetaData("Description", SqlDbType.NVarChar , -1),
new SqlMetaData("Id", SqlDbType.BigInt),
new SqlMetaData("ActivationState", SqlDbType.Int),
new SqlMetaData("VersionNumber", SqlDbType.Int),
new SqlMetaData("RowIdx", SqlDbType.Int));
counter = 0;
foreach (var item in this)
{
sdr.SetString(0, item.Code);
if (item.Name == null) sdr.SetDBNull(1); else sdr.SetString(1, item.Name);
if (item.Description == null) sdr.SetDBNull(2); else sdr.SetString(2, item.Description);
sdr.SetInt64(3, item.Id);
sdr.SetInt32(4, (int)item.ActivationState);
sdr.SetInt32(5, item.VersionNumber);
// RowIdx numbers rows in the order they are sent; on each enumeration the first three rows get 0, 1
// and 2.
sdr.SetInt32(6, counter++);
item.PrepareDataRecord(sdr);
yield return sdr;
}
            }

            #endregion // TableValueFunctionality
        }

        public class HorizontalLanguageDeleteTable : DeleteTable
        {
            #region ConstructorMethods

            /// <summary>
            /// Deletes need only the long keys, so no row schema is built here.
            /// </summary>
            public HorizontalLanguageDeleteTable(IEnumerable<long> items) : base(items) { }

            #endregion // ConstructorMethods
        }
    }
}
