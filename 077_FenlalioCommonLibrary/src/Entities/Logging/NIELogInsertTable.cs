using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Server;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Stores NIELog rows that need to be inserted.
    /// </summary>
    public class NIELogInsertTable : InsertTable<NIELog>, IEnumerable<SqlDataRecord>
    {
        #region Constructors
    
        /// <summary>
        /// Default constructor.
        /// </summary>
        public NIELogInsertTable() : base()
        {
        }

        /// <summary>
        /// Constructor used to populate NIELogInsertTable from a list of NIELog objects.
        /// </summary>
        /// <param name="list">List of NIELog objects.</param>
        public NIELogInsertTable(IEnumerable<NIELog> list) : base(list)
        {
        }
        #endregion

        #region IEnumerable<SqlDataRecord> Members

        /// <summary>
        /// Represents an enumerator used to stream NIELogInsertTable data to SQL;
        /// </summary>
        /// <returns>IEnumerator<SqlDataRecord> object.</returns>
        /// <remarks>
        /// Each SqlDataRecord is constructed according to the definition of
        /// Fenlalio_Kernel.NIELogInsertTable SQL Server user-defined type.
        /// </remarks>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Define metadata for Fenlalio_Kernel.NIELogInsertTable table valued type.
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("NIEClassName", SqlDbType.NVarChar, 200),
                new SqlMetaData("NIEId", SqlDbType.BigInt),
                // NIEEntityUniqueCode can be null, so a maximum length needs to be specified.
                new SqlMetaData("NIEEntityUniqueCode", SqlDbType.NVarChar, 150),
                // NIENickname can be null, so a maximum length needs to be specified.
                new SqlMetaData("NIENickname", SqlDbType.NVarChar, 200),
                new SqlMetaData("NIEVersionNumber", SqlDbType.Int),
                new SqlMetaData("Action", SqlDbType.Int),
                new SqlMetaData("ActionResult", SqlDbType.Int),
                new SqlMetaData("IndexState", SqlDbType.Int),
                // TimeZoneCode can be null, so a maximum length needs to be specified.
                new SqlMetaData("TimeZoneCode", SqlDbType.NVarChar, 50),
                // CultureCode can be null, so a maximum length needs to be specified.
                new SqlMetaData("CultureCode", SqlDbType.NVarChar, 50),
                new SqlMetaData("IndexStartTime", SqlDbType.DateTime2),
                new SqlMetaData("IndexEndTime", SqlDbType.DateTime2),
                new SqlMetaData("IsRoot", SqlDbType.Bit),
                new SqlMetaData("IsVisibleToUser", SqlDbType.Bit),
                // ContentFilename can be null, so a maximum length needs to be specified.
                new SqlMetaData("ContentFilename", SqlDbType.NVarChar, 200),
                new SqlMetaData("Updated", SqlDbType.Bit),
                new SqlMetaData("BTLog", SqlDbType.BigInt),
                new SqlMetaData("PersistOrder", SqlDbType.Int)
            );

            // Enumerate Items collection and pass each object to NIELog's PrepareDataRecord overridden method.
            foreach (NIELog z in this)
            {
                // Set column values.
                record.SetString(0, z.NIEClassName);
                // Ordinals 0 to 17 must match the order of the SqlMetaData columns above, which in
                // turn must match the column order of the SQL Server table type, since
                // table-valued parameters bind by position and not by name.
                record.SetInt64(1, z.NIEId);
                // A nullable string column is written with SetDBNull rather than an empty string,
                // so an absent code reaches SQL Server as NULL instead of as a zero-length value.
                if (z.NIEEntityUniqueCode != null) record.SetString(2, z.NIEEntityUniqueCode); else record.SetDBNull(2);
                if (z.NIENickname != null) record.SetString(3, z.NIENickname); else record.SetDBNull(3);
                record.SetInt32(4, z.NIEVersionNumber);
                // Enum values are sent as their underlying integers, so renumbering Action,
                // ActionResult or IndexState members changes what is stored.
                record.SetInt32(5, (int)z.Action);
                record.SetInt32(6, (int)z.ActionResult);
                record.SetInt32(7, (int)z.IndexState);
                if (z.TimeZoneCode != null) record.SetString(8, z.TimeZoneCode); else record.SetDBNull(8);
                if (z.CultureCode != null) record.SetString(9, z.CultureCode); else record.SetDBNull(9);
                // The column is DateTime2, so SetDateTime is not limited to the 1753 lower bound
                // of the older datetime type.
                if (z.IndexStartTime != null) record.SetDateTime(10, z.IndexStartTime.Value); else record.SetDBNull(10);
                if (z.IndexEndTime != null) record.SetDateTime(11, z.IndexEndTime.Value); else record.SetDBNull(11);
                record.SetBoolean(12, z.IsRoot);
                record.SetBoolean(13, z.IsVisibleToUser);
                if (z.ContentFilename != null) record.SetString(14, z.ContentFilename); else record.SetDBNull(14);
                record.SetBoolean(15, z.Updated);
                // BTLogId is optional; when it has no value the BTLog column is sent as NULL.
                if (z.BTLogId != null) record.SetInt64(16, z.BTLogId.Value); else record.SetDBNull(16);
                // PersistOrder is sent as given here; unlike the update table, no row counter is
                // generated in this method.
                record.SetInt32(17, z.PersistOrder);

                // Pass sql data record to subclasses to populate any non-primitive data (images, binary data etc.)
                z.PrepareDataRecord(record);

                // Return populated record.
                yield return record;
            }

            // The same SqlDataRecord instance is reused and overwritten for every row, so a caller
            // must consume each yielded record before moving to the next one and must not keep a
            // reference to it. An empty collection yields no records.
            yield break;
        }
        #endregion
    }
}
