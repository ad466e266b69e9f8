using Fenlalio.CommonLibrary.Common;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using log4net;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Configuration;


namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>Generated repository for GlobalViewObjectVersion.</summary>
    public class GlobalViewObjectVersionRepositoryGenerated
        : AttributeGroupRepository<
            GlobalViewObjectVersion,
            GlobalView>
        {
        /// <summary>Constructor.  </summary>
        public GlobalViewObjectVersionRepositoryGenerated()
            {
            // Database instance object.
            Database = ((Repository<GlobalView>)GlobalViewGenerated.Repository).Database;

            // Command used to execute the NI update when the entity is changed/modified (insert or overwrite of column).
            UpdateProc = "dbo.GlobalViewObjectVersionUpdate";

            // Command used to execute the NI bulk update of changed/modified entity for the attribute group for the entity (via TVP).
            BulkUpdateProcedureName = "dbo.GlobalViewObjectVersionBulkUpdate";

            // Create NIE log (true/false)?.
            ShouldCreateNIELog = GlobalViewGenerated.Repository.CreateNIELog();

            // Can the NIE data be indexed in search server?
            ShouldIndexNIEData = GlobalViewGenerated.Repository.IndexNIEData();

            // No multi-language attributes, so no per-language resource rows are handled for this
            // group.
            EntityHasMultiLanguageAttributes = false;

            // Specialization name
            EntityResourcesTableName = "GlobalView_Resources";

            }

        /// <summary>Create new instance of collection of GlobalViewObjectVersion.</summary>
        /// <returns>Typed instance.</returns>
        protected override AttGrpUpdateTable<GlobalViewObjectVersion> CreateUpdateTable()
            {
            // Empty table; the base repository fills it with the changed items before the bulk
            // procedure is called.
            return new GlobalViewObjectVersionUpdateTable();
            }

        /// <summary>Add the parameters for a command.</summary>
        /// <param name="command">The command to add to.</param>
        /// <param name="entity">The enity containing the data.</param>
        protected override void AddCommonParameters(DbCommand command, GlobalViewObjectVersion entity)
            {
            // The parameter name has to match the argument of the update procedure; GetDbValue
            // turns a null version into a database null.
            Database.AddInParameter(command, "ObjectVersion", DbType.Int32, GetDbValue(entity.ObjectVersion));
            }

        /// <summary>Add the parameters for a command.</summary>
        /// <param name="command">The command to add to.</param>
        /// <param name="entity">The enity containing the data.</param>
        protected override void AddCommonParameters(DbCommand command, GlobalView entity)
            {
            // Same parameter as the attribute-group overload, so the procedure gets an identical
            // argument whether it is given the group or the whole GlobalView.
            Database.AddInParameter(command, "ObjectVersion", DbType.Int32, GetDbValue(entity.ObjectVersion));
            }
        } // of GlobalViewObjectVersionRepositoryGenerated

    /// <summary>Holds the methods for data access for the entity GlobalViewObjectVersion.</summary>
    public class GlobalViewObjectVersionRepository : GlobalViewObjectVersionRepositoryGenerated
        {
        }

    #region TVPs for GlobalViewObjectVersion

    /// <summary>TableType used during bulk update of attribute group GlobalViewObjectVersion</summary>
    public class GlobalViewObjectVersionUpdateTable 
        : AttGrpUpdateTable<GlobalViewObjectVersion>,
        IEnumerable<SqlDataRecord>
        {

        #region Construction

        /// <summary>
        /// Reset at the start of each enumeration like the counter in GlobalViewUpdateTable, so
        /// RowIdx starts at 0 every time a given instance is enumerated.
        /// </summary>
        int counter = 0;

        /// <summary>Create an empty table.</summary>
        public GlobalViewObjectVersionUpdateTable() : base()
            {
            }


        /// <summary>Create a table initialized with a list of instances of GlobalViewObjectVersion.</summary>
        /// <param name="list">List of entities to be stored in the table.</param>
        public GlobalViewObjectVersionUpdateTable(IEnumerable<GlobalViewObjectVersion> list) : base(list)
            {
            }
        #endregion

        #region Fill records

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
            {
            // Columns are Id, ObjectVersion, VersionNumber, RowIdx; they are matched to the server
            // table type by position, so their order must not change.
            SqlDataRecord dataRecord = new SqlDataRecord(
                        new SqlMetaData("Id", SqlDbType.BigInt),
                        new SqlMetaData("ObjectVersion", SqlDbType.Int),
                        new SqlMetaData("VersionNumber", SqlDbType.Int),
                        new SqlMetaData("RowIdx", SqlDbType.Int));
            // This record object is shared by every yielded row; a caller that holds on to a
            // yielded record will see it change when the next row is read.
            counter = 0;
            foreach (GlobalViewObjectVersion item in this)
                {
                dataRecord.SetInt64(0, item.Id);
                // ObjectVersion
                if (item.ObjectVersion != null)
                    {
                    // Only the ObjectVersion attribute is sent; the other GlobalView columns are
                    // not part of this group update.
                    dataRecord.SetInt32(1, item.ObjectVersion.Value);
                    }
                else
                    {
                    // A null version clears the stored value instead of leaving it as it was.
                    dataRecord.SetDBNull(1);
                    }
                // The version number goes with each row so the procedure can check that the row
                // has not changed since it was read.
                dataRecord.SetInt32(2, item.VersionNumber);
                dataRecord.SetInt32(3, counter);
                counter++;
                // Return the dataRecord to caller (will invoke the SqlClient library to write to the server).
                yield return dataRecord;
                }
            }

        #endregion

        } // of GlobalViewObjectVersionUpdateTable

    #endregion


} // of namespace
