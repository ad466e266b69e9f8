using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Defines the repository class of OutboxItem.cs. The purpose of this class is to allow custom code implementation.
    /// </summary>
    public class OutboxItemRepository : OutboxItemRepositoryGenerated
    {
        public OutboxItemRepository(string databaseName)
            : base(databaseName)
        {
        }

        /// <summary>
        /// Entity logging is switched off for outbox items.
        /// </summary>
        protected override bool ShouldCreateNIELog
        {
            get
            {
                //Turn off Entity Log
                return false;
            }
        }

        /// <summary>
        /// Stored procedure logging is switched off for this repository.
        /// </summary>
        public override bool ShouldCreateStoredProcedureLogs
        {
            get
            {
                //Making sure that we are not creating any Stored Procedure Logs
                return false;
            }
        }

        /// <summary>
        /// The priority is set after the base hook runs, so it is in place before the insert table
        /// writes the Priority column for this entity.
        /// </summary>
        protected override void OnBeforeInsert(OutboxItem entity)
        {
            base.OnBeforeInsert(entity);

            entity.SetOutboxPriority();
        }
    }
}
