/*
 * Streams Folder entities as SqlDataRecord rows, the shape ADO.NET accepts for a structured
 * table-valued parameter. The insert and update tables each enumerate the Folder items their base
 * collection holds and fill one reused record per item with a fixed column layout. The update
 * layout also carries each item's Id, VersionNumber and a running row index. The delete table only
 * forwards a list of long ids to its base.
 */
using Fenlalio.CommonLibrary.Entities;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class FolderInsertTable : InsertTable<Folder>, IEnumerable<SqlDataRecord>
    {
        public FolderInsertTable()
            : base()
        {
        }

        public FolderInsertTable(IEnumerable<Folder> list)
            : base(list)
        {
        }

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record object is built once and then overwritten for every item, so each yielded
            // row is the same instance and must be consumed before the enumerator moves on.
            SqlDataRecord datarecord = new SqlDataRecord
            (
                 new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                 new SqlMetaData("Label", SqlDbType.NVarChar, 100),
                 new SqlMetaData("ScreenCode", SqlDbType.NVarChar, 200),
                 new SqlMetaData("FolderCode", SqlDbType.NVarChar, 100),
                 new SqlMetaData("FolderType", SqlDbType.Int),
                 new SqlMetaData("Icon", SqlDbType.NVarChar, 200),
				 new SqlMetaData("PersistOrder", SqlDbType.Int)
                    );


            // The cast makes the loop walk the Folder items rather than this class's own record
            // enumeration.
            foreach (Folder item in (IEnumerable<Folder>)this)
            {
                datarecord.SetString(0, item.Name);
                datarecord.SetString(1, item.Label);
                datarecord.SetString(2, item.ScreenCode);
                datarecord.SetString(3, item.FolderCode);
                datarecord.SetInt32(4, (int)item.FolderType);
                // Icon is the only column checked for null here, and a null Icon is stored as a
                // database null.
                if (item.Icon != null)
                    datarecord.SetString(5, item.Icon);
                else
                    datarecord.SetDBNull(5);

                datarecord.SetInt32(6, item.PersistOrder);
                // Each Folder gets the filled record just before it is yielded.
                item.PrepareDataRecord(datarecord);

                yield return datarecord;
            }
        }

        #endregion
    }

    public class FolderUpdateTable : UpdateTable<Folder>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Example: enumerating three folders gives them RowIdx values 0, 1 and 2, in the order the
        /// items are enumerated.
        /// </summary>
        int counter; //need this counter to preserve row item order
        public FolderUpdateTable()
            : base()
        {
        }

        public FolderUpdateTable(IEnumerable<Folder> list)
            : base(list)
        {
        }

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The first six columns match the insert layout. Id, VersionNumber and RowIdx follow,
            // and there is no PersistOrder column.
            SqlDataRecord datarecord = new SqlDataRecord
            (
                 new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                 new SqlMetaData("Label", SqlDbType.NVarChar, 100),
                 new SqlMetaData("ScreenCode", SqlDbType.NVarChar, 200),
                 new SqlMetaData("FolderCode", SqlDbType.NVarChar, 100),
                 new SqlMetaData("FolderType", SqlDbType.Int),
                 new SqlMetaData("Icon", SqlDbType.NVarChar, 200),
                 new SqlMetaData("Id", SqlDbType.BigInt),
                 new SqlMetaData("VersionNumber", SqlDbType.Int),
                 new SqlMetaData("RowIdx", SqlDbType.Int)
            );


            counter = 0;
            foreach (Folder item in (IEnumerable<Folder>)this)
            {
                datarecord.SetString(0, item.Name);
                datarecord.SetString(1, item.Label);
                datarecord.SetString(2, item.ScreenCode);
                datarecord.SetString(3, item.FolderCode);
                datarecord.SetInt32(4, (int)item.FolderType);
                if (item.Icon != null)
                    datarecord.SetString(5, item.Icon);
                else
                    datarecord.SetDBNull(5);

                datarecord.SetInt64(6, item.Id);
                datarecord.SetInt32(7, item.VersionNumber);
                // RowIdx comes from a field that is reset at the start of each enumeration, so
                // every pass numbers its rows from 0.
                datarecord.SetInt32(8, counter);
                counter++;

                item.PrepareDataRecord(datarecord);

                yield return datarecord;
            }
        }

        #endregion
    }

    /// <summary>
    /// Declares no record layout and passes the given ids straight to DeleteTable.
    /// </summary>
    public class FolderDeleteTable : DeleteTable
    {
        public FolderDeleteTable(IEnumerable<long> items)
            : base(items)
        { }


    }
}
