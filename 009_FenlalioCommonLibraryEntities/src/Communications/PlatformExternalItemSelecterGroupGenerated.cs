using System.Data;
using System.Linq.Expressions;
using Microsoft.SqlServer.Server;
using System.Data.Common;
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Repository (i.e. data access) definition for entities of type PlatformExternalItemSelecterGroup. Do not modify this class directly because the code may be re-generated.
    /// To modify the behaviour create a class <see cref="PlatformExternalItemSelecterGroupRepository"/> that is inheriting this class. Fenlalio's code generation will automatically directly use derived repository.
    /// </summary>
    public class PlatformExternalItemSelecterGroupRepositoryGenerated : AttributeGroupRepository<PlatformExternalItemSelecterGroup, PlatformExternalItem>
    {
        /// <summary>
        /// Creates repository instance with default configuration.
        /// </summary>
        public PlatformExternalItemSelecterGroupRepositoryGenerated()
        {
            // The group shares the database of the PlatformExternalItem repository, so group
            // updates and item updates go to the same connection settings.
            this.Database = PlatformExternalItemGenerated.Repository.Database;
            this.UpdateProc = "dbo.PlatformExternalItemSelecterGroupUpdate";
            this.BulkUpdateProcedureName = "dbo.PlatformExternalItemSelecterGroupBulkUpdate";
            // Logging and indexing flags are taken from the owning item repository so the group
            // never diverges from how the item itself is treated.
            this.ShouldCreateNIELog = PlatformExternalItemGenerated.Repository.CreateNIELog();
            this.ShouldIndexNIEData = PlatformExternalItemGenerated.Repository.IndexNIEData();

            // No multi-language attributes, so the resources table name is set but nothing here
            // needs per-language values.
            this.EntityHasMultiLanguageAttributes = false;
            this.EntityResourcesTableName = "PlatformExternalItem_Resources";
        }

        /// <inheritdoc />
        protected override AttGrpUpdateTable<PlatformExternalItemSelecterGroup> CreateUpdateTable()
        {
            // The bulk update relies on this table to turn the entity list into one table-valued
            // parameter row per item.
            return new PlatformExternalItemSelecterGroupUpdateTable();
        }

        /// <inheritdoc />
        protected override void AddCommonParameters(DbCommand command, PlatformExternalItemSelecterGroup entity)
        {
            // Parameter names must match the parameters of the update procedure; GetDbValue is
            // used for each value before it is passed.
            this.Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            this.Database.AddInParameter(command, "IntegrationName", DbType.String, GetDbValue(entity.IntegrationName));
            this.Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));

        }

        /// <inheritdoc />
        protected override void AddCommonParameters(DbCommand command, PlatformExternalItem entity)
        {
            // This overload takes the whole item but sends the same three parameters, so both
            // update paths feed the procedure identically.
            this.Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            this.Database.AddInParameter(command, "IntegrationName", DbType.String, GetDbValue(entity.IntegrationName));
            this.Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));

        }
    }

    /// <summary>
    /// Repository (i.e. data access) definition for entities of type PlatformExternalItemSelecterGroup. Modify this class to provide custom behavior of the repository, when the methods is inherited behavior is not going to be changed.
    /// This repository can not be changed during regeneration code.
    /// Fenlalio's code generation will automatically directly use repository implemented in this class.
    /// </summary>
    public class PlatformExternalItemSelecterGroupRepository : PlatformExternalItemSelecterGroupRepositoryGenerated
    {
    }
}
