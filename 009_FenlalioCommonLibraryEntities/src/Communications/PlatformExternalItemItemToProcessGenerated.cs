using System.Data;
using System.Linq.Expressions;
using Microsoft.SqlServer.Server;
using System.Data.Common;
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Repository (i.e. data access) definition for entities of type PlatformExternalItemItemToProcess. Do not modify this class directly because the code may be re-generated.
    /// To modify the behaviour create a class <see cref="PlatformExternalItemItemToProcessRepository"/> that is inheriting this class. Fenlalio's code generation will automatically directly use derived repository.
    /// </summary>
    public class PlatformExternalItemItemToProcessRepositoryGenerated : AttributeGroupRepository<PlatformExternalItemItemToProcess, PlatformExternalItem>
    {
        /// <summary>
        /// Creates repository instance with default configuration.
        /// </summary>
        public PlatformExternalItemItemToProcessRepositoryGenerated()
        {
            // Shares the database of the PlatformExternalItem repository so this group reads and
            // writes through the same connection settings as the item.
            this.Database = PlatformExternalItemGenerated.Repository.Database;
            this.UpdateProc = "dbo.PlatformExternalItemItemToProcessUpdate";
            this.BulkUpdateProcedureName = "dbo.PlatformExternalItemItemToProcessBulkUpdate";
            // Logging and indexing flags follow the owning item repository rather than being
            // configured per group.
            this.ShouldCreateNIELog = PlatformExternalItemGenerated.Repository.CreateNIELog();
            this.ShouldIndexNIEData = PlatformExternalItemGenerated.Repository.IndexNIEData();

            // The group has no multi-language attributes; the resources table name is still set to
            // the item's resources table.
            this.EntityHasMultiLanguageAttributes = false;
            this.EntityResourcesTableName = "PlatformExternalItem_Resources";
        }

        /// <inheritdoc />
        protected override AttGrpUpdateTable<PlatformExternalItemItemToProcess> CreateUpdateTable()
        {
            // Supplies the table whose rows become the table-valued parameter of the bulk update
            // procedure.
            return new PlatformExternalItemItemToProcessUpdateTable();
        }

        /// <inheritdoc />
        protected override void AddCommonParameters(DbCommand command, PlatformExternalItemItemToProcess entity)
        {
            // Parameter names must match the update procedure's parameters; order here does not
            // matter for named parameters but every column the procedure expects must be added.
            this.Database.AddInParameter(command, "ContextData", DbType.String, GetDbValue(entity.ContextData));
            this.Database.AddInParameter(command, "CatalogVersion", DbType.Int32, GetDbValue(entity.CatalogVersion));
            this.Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
            this.Database.AddInParameter(command, "InternalData", DbType.String, GetDbValue(entity.InternalData));
            this.Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            this.Database.AddInParameter(command, "CatalogName", DbType.String, GetDbValue(entity.CatalogName));
            this.Database.AddInParameter(command, "IntegrationName", DbType.String, GetDbValue(entity.IntegrationName));
            this.Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));
            this.Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            this.Database.AddInParameter(command, "ExecutedBy", DbType.String, GetDbValue(entity.ExecutedBy));
            // RetryCounter is sent as Int16, matching the SmallInt column of the update table;
            // counts above 32767 do not fit.
            this.Database.AddInParameter(command, "RetryCounter", DbType.Int16, GetDbValue(entity.RetryCounter));
            this.Database.AddInParameter(command, "OperationUniqueName", DbType.String, GetDbValue(entity.OperationUniqueName));
            this.Database.AddInParameter(command, "InternalIdentifier", DbType.String, GetDbValue(entity.InternalIdentifier));

        }

        /// <inheritdoc />
        protected override void AddCommonParameters(DbCommand command, PlatformExternalItem entity)
        {
            // Same parameter set as the group overload, so updating through the item or the group
            // sends identical values.
            this.Database.AddInParameter(command, "ContextData", DbType.String, GetDbValue(entity.ContextData));
            this.Database.AddInParameter(command, "CatalogVersion", DbType.Int32, GetDbValue(entity.CatalogVersion));
            this.Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
            this.Database.AddInParameter(command, "InternalData", DbType.String, GetDbValue(entity.InternalData));
            this.Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            this.Database.AddInParameter(command, "CatalogName", DbType.String, GetDbValue(entity.CatalogName));
            this.Database.AddInParameter(command, "IntegrationName", DbType.String, GetDbValue(entity.IntegrationName));
            this.Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));
            this.Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            this.Database.AddInParameter(command, "ExecutedBy", DbType.String, GetDbValue(entity.ExecutedBy));
            this.Database.AddInParameter(command, "RetryCounter", DbType.Int16, GetDbValue(entity.RetryCounter));
            this.Database.AddInParameter(command, "OperationUniqueName", DbType.String, GetDbValue(entity.OperationUniqueName));
            this.Database.AddInParameter(command, "InternalIdentifier", DbType.String, GetDbValue(entity.InternalIdentifier));

        }
    }

    /// <summary>
    /// Repository (i.e. data access) definition for entities of type PlatformExternalItemItemToProcess. Modify this class to provide custom behavior of the repository, when the methods is inherited behavior is not going to be changed.
    /// This repository can not be changed during regeneration code.
    /// Fenlalio's code generation will automatically directly use repository implemented in this class.
    /// </summary>
    public class PlatformExternalItemItemToProcessRepository : PlatformExternalItemItemToProcessRepositoryGenerated
    {
    }
}
