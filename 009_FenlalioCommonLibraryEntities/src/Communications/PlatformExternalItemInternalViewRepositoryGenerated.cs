/*
 * Configures how the internal-view fields of a PlatformExternalItem are written to the database.
 * The constructor takes its database and its logging and indexing flags from the
 * PlatformExternalItem repository, and names the single-row and bulk update procedures. The
 * protected overrides supply what the base repository needs for each write. Single-row writes bind
 * six named parameters from either the view or the full entity, while bulk writes send the rows
 * built by the table from CreateUpdateTable.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class PlatformExternalItemInternalViewRepositoryGenerated : AttributeGroupRepository<PlatformExternalItemInternalView, PlatformExternalItem>
    {
        #region Constructors
        public PlatformExternalItemInternalViewRepositoryGenerated()
        {
            // Sharing the item repository's database keeps this view's updates on the same
            // database as the item itself; the two flags below also copy that repository's
            // settings rather than being set here.
            Database = PlatformExternalItemGenerated.Repository.Database;
            UpdateProc = "dbo.PlatformExternalItemInternalViewUpdate";
            BulkUpdateProcedureName = "dbo.PlatformExternalItemInternalViewBulkUpdate";
            ShouldCreateNIELog = PlatformExternalItemGenerated.Repository.CreateNIELog();
            ShouldIndexNIEData = PlatformExternalItemGenerated.Repository.IndexNIEData();
            EntityHasMultiLanguageAttributes = false;
            EntityResourcesTableName = "PlatformExternalItem_Resources";
			
        }
        #endregion

        #region Create Update Table
        /// <summary>
        /// Creates the update table.
        /// </summary>
        protected override AttGrpUpdateTable<PlatformExternalItemInternalView> CreateUpdateTable()
        {
            // The returned table supplies the rows for the bulk procedure named in the
            // constructor, so its column layout must match that procedure's table parameter.
            return new PlatformExternalItemInternalViewUpdateTable();
        }
        #endregion

        protected override void AddCommonParameters(DbCommand command, PlatformExternalItemInternalView entity)
        {
            // The parameter names must match those the update procedure declares; State is sent as
            // Int32, so its value must be an integer.
            this.Database.AddInParameter(command, "InternalData", DbType.String, GetDbValue(entity.InternalData));
            this.Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            this.Database.AddInParameter(command, "IntegrationName", DbType.String, GetDbValue(entity.IntegrationName));
            this.Database.AddInParameter(command, "Response", DbType.String, GetDbValue(entity.Response));
            this.Database.AddInParameter(command, "OperationUniqueName", DbType.String, GetDbValue(entity.OperationUniqueName));
            this.Database.AddInParameter(command, "InternalIdentifier", DbType.String, GetDbValue(entity.InternalIdentifier));
        }

        /// <summary>
        /// Binds the same six parameters as the view overload, so an update from a full
        /// PlatformExternalItem writes exactly the fields the view covers and no others.
        /// </summary>
        protected override void AddCommonParameters(DbCommand command, PlatformExternalItem entity)
        {
            this.Database.AddInParameter(command, "InternalData", DbType.String, GetDbValue(entity.InternalData));
            this.Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            this.Database.AddInParameter(command, "IntegrationName", DbType.String, GetDbValue(entity.IntegrationName));
            this.Database.AddInParameter(command, "Response", DbType.String, GetDbValue(entity.Response));
            this.Database.AddInParameter(command, "OperationUniqueName", DbType.String, GetDbValue(entity.OperationUniqueName));
            this.Database.AddInParameter(command, "InternalIdentifier", DbType.String, GetDbValue(entity.InternalIdentifier));
        }
    }
}
