using System.Data;
using System.Linq.Expressions;
using Microsoft.SqlServer.Server;
using System.Data.Common;
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Repository (i.e. data access) definition for entities of type PlatformExternalItemSimpleView. Do not modify this class directly because the code may be re-generated.
    /// To modify the behaviour create a class <see cref="PlatformExternalItemSimpleViewRepository"/> that is inheriting this class. Fenlalio's code generation will automatically directly use derived repository.
    /// </summary>
    public class PlatformExternalItemSimpleViewRepositoryGenerated : AttributeGroupRepository<PlatformExternalItemSimpleView, PlatformExternalItem>
    {
        /// <summary>
        /// Creates repository instance with default configuration.
        /// </summary>
        public PlatformExternalItemSimpleViewRepositoryGenerated()
        {
            // Uses the item repository's database so the view and the item share connection
            // settings.
            this.Database = PlatformExternalItemGenerated.Repository.Database;
            this.UpdateProc = "dbo.PlatformExternalItemSimpleViewUpdate";
            this.BulkUpdateProcedureName = "dbo.PlatformExternalItemSimpleViewBulkUpdate";
            // Logging and indexing follow the owning item repository.
            this.ShouldCreateNIELog = PlatformExternalItemGenerated.Repository.CreateNIELog();
            this.ShouldIndexNIEData = PlatformExternalItemGenerated.Repository.IndexNIEData();

            // No multi-language attributes on this group; the item's resources table name is still
            // recorded.
            this.EntityHasMultiLanguageAttributes = false;
            this.EntityResourcesTableName = "PlatformExternalItem_Resources";
        }

        /// <inheritdoc />
        protected override AttGrpUpdateTable<PlatformExternalItemSimpleView> CreateUpdateTable()
        {
            // The bulk update sends this table as one table-valued parameter with a row per item.
            return new PlatformExternalItemSimpleViewUpdateTable();
        }

        /// <inheritdoc />
        protected override void AddCommonParameters(DbCommand command, PlatformExternalItemSimpleView entity)
        {
            // Names must match the parameters of the view's update procedure.
            this.Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            this.Database.AddInParameter(command, "IntegrationName", DbType.String, GetDbValue(entity.IntegrationName));
            // ExternalIdentifier is the only column of this group besides the shared ones; in the
            // update table it may be null and holds up to 500 characters.
            this.Database.AddInParameter(command, "ExternalIdentifier", DbType.String, GetDbValue(entity.ExternalIdentifier));
            this.Database.AddInParameter(command, "OperationUniqueName", DbType.String, GetDbValue(entity.OperationUniqueName));
            this.Database.AddInParameter(command, "InternalIdentifier", DbType.String, GetDbValue(entity.InternalIdentifier));

        }

        /// <inheritdoc />
        protected override void AddCommonParameters(DbCommand command, PlatformExternalItem entity)
        {
            // Mirrors the view overload so item-based and view-based updates send the same values.
            this.Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            this.Database.AddInParameter(command, "IntegrationName", DbType.String, GetDbValue(entity.IntegrationName));
            this.Database.AddInParameter(command, "ExternalIdentifier", DbType.String, GetDbValue(entity.ExternalIdentifier));
            this.Database.AddInParameter(command, "OperationUniqueName", DbType.String, GetDbValue(entity.OperationUniqueName));
            this.Database.AddInParameter(command, "InternalIdentifier", DbType.String, GetDbValue(entity.InternalIdentifier));

        }
    }

    /// <summary>
    /// Repository (i.e. data access) definition for entities of type PlatformExternalItemSimpleView. Modify this class to provide custom behavior of the repository, when the methods is inherited behavior is not going to be changed.
    /// This repository can not be changed during regeneration code.
    /// Fenlalio's code generation will automatically directly use repository implemented in this class.
    /// </summary>
    public class PlatformExternalItemSimpleViewRepository : PlatformExternalItemSimpleViewRepositoryGenerated
    {
    }
}
