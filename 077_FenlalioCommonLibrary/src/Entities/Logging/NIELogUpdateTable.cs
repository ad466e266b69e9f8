using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Stores NIELog rows that need to be updated.
    /// </summary>
    public class NIELogUpdateTable : UpdateTable<NIELog>, IEnumerable<SqlDataRecord>
    {
        #region Private fields

        /// <summary>
        /// Row index counter.
        /// </summary>
        private int counter;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public NIELogUpdateTable() : base()
        {
        }

        /// <summary>
        /// Constructor used to populate NIELogUpdateTable from a list of NIELog entities.
        /// </summary>
        /// <param name="list">List of NIELog entities.</param>
        public NIELogUpdateTable(IEnumerable<NIELog> list) : base(list)
        {
        }
        #endregion

        #region IEnumerable<SqlDataRecord> Members

        /// <summary>
        /// Represents an enumerator used to stream NIELogUpdateTable data to SQL;
        /// </summary>
        /// <returns>IEnumerator<SqlDataRecord> object.</returns>
        /// <remarks>
        /// Each SqlDataRecord is constructed according to the definition of
        /// Fenlalio_Kernel.NIELogUpdateTable SQL Server user-defined type.
        /// </remarks>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Define metadata for Fenlalio_Kernel.NIELogUpdateTable table valued type.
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
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("BTLog", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
            );

            // Enumerate Items collection and pass each object to NIELog's PrepareDataRecord overridden method.
            counter = 0;
            foreach (NIELog z in this)
            {
                // Set column values.
                record.SetString(0, z.NIEClassName);
                // Ordinals 0 to 19 must match the SqlMetaData order and the column order of the
                // update table type; Id, BTLog and VersionNumber sit at 16 to 18 here, so the
                // shared columns are not at the same ordinals as in the insert table after
                // position 15.
                record.SetInt64(1, z.NIEId);
                if (z.NIEEntityUniqueCode != null) record.SetString(2, z.NIEEntityUniqueCode); else record.SetDBNull(2);
                if (z.NIENickname != null) record.SetString(3, z.NIENickname); else record.SetDBNull(3);
                record.SetInt32(4, z.NIEVersionNumber);
                record.SetInt32(5, (int)z.Action);
                record.SetInt32(6, (int)z.ActionResult);
                record.SetInt32(7, (int)z.IndexState);
                if (z.TimeZoneCode != null) record.SetString(8, z.TimeZoneCode); else record.SetDBNull(8);
                if (z.CultureCode != null) record.SetString(9, z.CultureCode); else record.SetDBNull(9);
                // A null IndexStartTime or IndexEndTime is sent as NULL to the DateTime2 column.
                if (z.IndexStartTime != null) record.SetDateTime(10, z.IndexStartTime.Value); else record.SetDBNull(10);
                if (z.IndexEndTime != null) record.SetDateTime(11, z.IndexEndTime.Value); else record.SetDBNull(11);
                record.SetBoolean(12, z.IsRoot);
                record.SetBoolean(13, z.IsVisibleToUser);
                if (z.ContentFilename != null) record.SetString(14, z.ContentFilename); else record.SetDBNull(14);
                record.SetBoolean(15, z.Updated);
                // Id identifies the existing row, and VersionNumber at 18 is sent with it.
                record.SetInt64(16, z.Id);
                // BTLogId is optional; without a value the BTLog column is sent as NULL.
                if (z.BTLogId != null) record.SetInt64(17, z.BTLogId.Value); else record.SetDBNull(17);
                record.SetInt32(18, z.VersionNumber);
                // RowIdx comes from an instance field that is reset at the start of each
                // enumeration, so every pass numbers its rows from 0.
                record.SetInt32(19, counter++); // Same as ordinal position for last value.

                // Pass sql data record to subclasses to populate any non-primitive data (images, binary data etc.)
                z.PrepareDataRecord(record);

                // Return populated record.
                yield return record;
            }

            // The single record instance is reused for every row, so each yielded record is valid
            // only until the enumerator advances.
            yield break;
        }
        #endregion
    }
}
