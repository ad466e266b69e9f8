using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// An SqlDataRecord list class for building bulk lists for use with sql parameters of type dbo.QuickAccessArea table
    /// </summary>
    public class QuickAccessAreaInsertTable : InsertTable<QuickAccessArea>, IEnumerable<SqlDataRecord>
    {
        #region ctors

        /// <summary>
        /// Defaut ctor
        /// </summary>
        public QuickAccessAreaInsertTable()
        {
        }

        /// <summary>
        /// Extended ctor
        /// </summary>
        /// <param name="list"></param>
        public QuickAccessAreaInsertTable(IEnumerable<QuickAccessArea> list)
            : base(list)
        {
        }

        #endregion

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record instance is reused for every row and overwritten field by field, so a
            // consumer must read each yielded row before advancing. Column order and sizes must
            // match the dbo.QuickAccessArea table type exactly, since values are set by ordinal.
            var record = new SqlDataRecord(
                            new SqlMetaData("Name", SqlDbType.NVarChar, 200),
                new SqlMetaData("Description", SqlDbType.NVarChar, 1000),
                new SqlMetaData("Title", SqlDbType.NVarChar, 200),
                new SqlMetaData("MaxEntries", SqlDbType.Int),
                new SqlMetaData("TargetQuery", SqlDbType.NVarChar, 1000),
                new SqlMetaData("ManagementPerspective", SqlDbType.NVarChar, 200),
                new SqlMetaData("AccessArea", SqlDbType.Int),
                new SqlMetaData("PersistOrder", SqlDbType.Int));

            // The table enumerates its own entities, one row each, in list order.
            foreach (var entity in this)
            {
                record.SetString(0, entity.Name);
                // Description, Title and ManagementPerspective are the only columns written as
                // DBNull when null; the other strings are passed to SetString unchanged.
                if (entity.Description != null)
                {
                    record.SetString(1, entity.Description);
                }
                else
                {
                    record.SetDBNull(1);
                }
                if (entity.Title != null)
                {
                    record.SetString(2, entity.Title);
                }
                else
                {
                    record.SetDBNull(2);
                }
                record.SetInt32(3, entity.MaxEntries);
                record.SetString(4, entity.TargetQuery);
                if (entity.ManagementPerspective != null)
                {
                    record.SetString(5, entity.ManagementPerspective);
                }
                else
                {
                    record.SetDBNull(5);
                }
                // The enum is stored by its integer value, so renumbering its members changes what
                // is saved.
                record.SetInt32(6, (int)entity.AccessArea);
                record.SetInt32(7, entity.PersistOrder);

                // Runs after the fixed columns are filled, so anything the entity writes here
                // overrides the values set above.
                entity.PrepareDataRecord(record);

                yield return record;
            }
        }
    }

    /// <summary>
    /// An SqlDataRecord list class for building bulk lists for use with sql parameters of type dbo.QuickAccessArea table
    /// </summary>
    public class QuickAccessAreaUpdateTable : UpdateTable<QuickAccessArea>, IEnumerable<SqlDataRecord>
    {
        private int counter = 0;
        #region ctors

        /// <summary>
        /// Defaut ctor
        /// </summary>
        public QuickAccessAreaUpdateTable()
        {
        }

        /// <summary>
        /// Extended ctor
        /// </summary>
        /// <param name="list"></param>
        public QuickAccessAreaUpdateTable(IEnumerable<QuickAccessArea> list)
            : base(list)
        {
        }
        #endregion

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The update row has no PersistOrder column; Id, VersionNumber and RowIdx follow
            // AccessArea at ordinals 7 to 9.
            var record = new SqlDataRecord(
            new SqlMetaData("Name", SqlDbType.NVarChar, 200),
            new SqlMetaData("Description", SqlDbType.NVarChar, 1000),
            new SqlMetaData("Title", SqlDbType.NVarChar, 200),
            new SqlMetaData("MaxEntries", SqlDbType.Int),
            new SqlMetaData("TargetQuery", SqlDbType.NVarChar, 1000),
            new SqlMetaData("ManagementPerspective", SqlDbType.NVarChar, 200),
            new SqlMetaData("AccessArea", SqlDbType.Int),
	                new SqlMetaData("Id", SqlDbType.BigInt),
        new SqlMetaData("VersionNumber", SqlDbType.Int),
        new SqlMetaData("RowIdx", SqlDbType.Int));

            counter = 0;
            foreach (var entity in this)
            {
                record.SetString(0, entity.Name);
                if (entity.Description != null)
                {
                    record.SetString(1, entity.Description);
                }
                else
                {
                    record.SetDBNull(1);
                }
                if (entity.Title != null)
                {
                    record.SetString(2, entity.Title);
                }
                else
                {
                    record.SetDBNull(2);
                }
                record.SetInt32(3, entity.MaxEntries);
                record.SetString(4, entity.TargetQuery);
                if (entity.ManagementPerspective != null)
                {
                    record.SetString(5, entity.ManagementPerspective);
                }
                else
                {
                    record.SetDBNull(5);
                }
                record.SetInt32(6, (int)entity.AccessArea);
                record.SetInt64(7, entity.Id);
                record.SetInt32(8, entity.VersionNumber);
                // RowIdx numbers rows in the order they are sent, starting at 0. The counter is
                // reset at the start of each enumeration, so every enumeration of the same table
                // starts again at 0 (for example, 3 rows give 0..2 each time).
                record.SetInt32(9, counter++);

                entity.PrepareDataRecord(record);

                yield return record;
            }
        }
    }

    /// <summary>
    /// An SqlDataRecord list class for building bulk lists for use with sql parameters of type dbo.EntityIdListDataRecord table
    /// </summary>
    public class QuickAccessAreaDeleteTable : DeleteTable
    {
        /// <summary>
        /// Only the ids are passed to the base table; no other columns are sent for a delete.
        /// </summary>
        public QuickAccessAreaDeleteTable(IEnumerable<long> items) :
            base(items)
        {
        }
    }
}
