/*
 * Configures the repository for dispatcher groups of outbox items. The constructor points it at
 * the outbox item repository's database and NIE settings and names its update procedures. The
 * overrides supply the update table type and the three parameters added for a single update.
 */
using System;
using Microsoft.SqlServer.Server;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class OutboxItemDispatcherGroupRepositoryGenerated : AttributeGroupRepository<OutboxItemDispatcherGroup>
    {
        public OutboxItemDispatcherGroupRepositoryGenerated()
            : base()
        {
			// Taken from the outbox item repository, so groups and items share one database object
			// and the same NIE logging and indexing settings.
			Database = OutboxItemGenerated.Repository.Database;
			UpdateProc = "dbo.OutboxItemDispatcherGroupUpdate";
            BulkUpdateProcedureName = "dbo.OutboxItemDispatcherGroupBulkUpdate";
            ShouldCreateNIELog = OutboxItemGenerated.Repository.CreateNIELog();
            ShouldIndexNIEData = OutboxItemGenerated.Repository.IndexNIEData();
			EntityHasMultiLanguageAttributes = false;
			EntityResourcesTableName = "OutboxItem_Resources";
		}

        protected override AttGrpUpdateTable<OutboxItemDispatcherGroup> CreateUpdateTable()
        {
            return new OutboxItemDispatcherGroupUpdateTable();
        }

        protected override void AddCommonParameters(DbCommand command, OutboxItemDispatcherGroup entity)
        {
            Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));
            Database.AddInParameter(command, "ContentClassName", DbType.String, GetDbValue(entity.ContentClassName));
        }
    }

}
