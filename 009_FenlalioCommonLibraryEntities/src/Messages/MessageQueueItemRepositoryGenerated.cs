using System;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// This Class handles all the Data Access Layer operations for MessageQueueItem entity.
    /// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MessageQueueItemRepositoryGenerated : EntityRepository<MessageQueueItem>
    {
		#region Constants
		public const string PROC_INSERT = "dbo.MessageQueueItemInsert";
		public const string PROC_UPDATE = "dbo.MessageQueueItemUpdate";
		public const string PROC_DELETE = "dbo.MessageQueueItemDelete";
		#endregion
		
        /// <summary>
        /// MessageQueueItemRepositoryGenerated constructor. Performs minimal initialization.
        /// </summary>
        public MessageQueueItemRepositoryGenerated(string databaseName) :base(databaseName){ }

        #region Persistance Methods
        /// <summary>
        /// Gets the name of the Stored Procedure used when persisting new instances of <see cref="MessageQueueItem"/> to the database.
        /// </summary>
        protected override string InsertProc {
            get {
                return PROC_INSERT;
            }
        }

        /// <summary>
        /// Gets the name of the Stored Procedure used when updating existing instances of <see cref="MessageQueueItem"/> in the database.
        /// </summary>
        protected override string UpdateProc {
            get {
                return PROC_UPDATE;
            }
        }

        /// <summary>
        /// Gets the name of the Stored Procedure used when deleting instances of <see cref="MessageQueueItem"/> from the database.
        /// </summary>
        protected override string DeleteProc {
            get {
                return PROC_DELETE;
            }
        }

        #region Adding common parameters

        private void AddCommonParameters(DbCommand command, MessageQueueItem entity, int mode)
        {        
        }
		/// <summary>
		/// This method populates the instance accordingly to serve the persistance initialization.
		/// </summary>
		/// <param name="command">The command to be populated.</param>
		/// <param name="entity">The entity to initialize parameter values from.</param>	
        protected override void AddInsertParameters(DbCommand command, MessageQueueItem entity)
        {
            AddCommonParameters(command, entity, (int)BasePersistEntityMode.Insert);
        }

		/// <summary>
		/// This method populates the instance accordingly to serve the persistance initialization.
		/// </summary>
		/// <param name="command">The command to be populated.</param>
		/// <param name="entity">The entity to initialize parameter values from.</param>	
        protected override void AddUpdateParameters(DbCommand command, MessageQueueItem entity)
        {
            AddCommonParameters(command, entity, (int)BasePersistEntityMode.Update);
        }

        #endregion

		#endregion

		#region GetById type of methods

        /// <summary>
        /// Gets an item of type MessageQueueItem based on its Id, ignores audit fields in the procedure.
        /// </summary>
        public override MessageQueueItem GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets an item of type MessageQueueItem based on its Id.
        /// </summary>
        /// <param name="Id">A long integer value.</param>
        /// <param name="GetAuditFields">When an database procedure is used, it has the possibility to return audit fields as well. Those fields hold information, about the last person to modify an item, the creation date, etc.
        /// GetAuditFields, when set to true will instruct the repository to use versions of the procedures that return those fields, as well. GetAuditFields can be left to null or to false, to instruct the application not to return audit field values.
        /// This is useful both for performance and security reasons.
        /// In cases when procedures have input parameters for retrieving audit information, the same parameters will be used when procedures without retrieving audit field support this is used.
        /// In cases when no such input parameters are available and this field is set to true, the repository mehtods will fall back to procedures without retrieving audit field information.</param>
        public override MessageQueueItem GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets an item of type MessageQueueItem based on its Id.
        /// </summary>
        /// <param name="Id">A long integer value.</param>
        /// <param name="GetAuditFields">When an database procedure is used, it has the possibility to return audit fields as well. Those fields hold information, about the last person to modify an item, the creation date, etc.
        /// GetAuditFields, when set to true will instruct the repository to use versions of the procedures that return those fields, as well. GetAuditFields can be left to null or to false, to instruct the application not to return audit field values.
        /// This is useful both for performance and security reasons.
        /// In cases when procedures have input parameters for retrieving audit information, the same parameters will be used when procedures without retrieving audit field support this is used.
        /// In cases when no such input parameters are available and this field is set to true, the repository mehtods will fall back to procedures without retrieving audit field information.</param>
        /// <param name="ignoreCaches">Whether or not to use entity caching functionality.</param>
        public override MessageQueueItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            MessageQueueItem result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id",DbType.Int64,GetDbValue(Id));
            if (GetAuditFields!= null && GetAuditFields == true)
            {
                result = GetCustom(parameters, "[dbo].[MessageQueueItemGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[MessageQueueItemGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }

        #endregion

		#region Getting a complete list
			
		/// <summary>
        /// Gets a list of Class MessageQueueItem.
        /// </summary>
        public virtual EntityList<MessageQueueItem> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Gets a list of Class MessageQueueItem.
        /// </summary>
        /// <param name="GetAuditFields">When an database procedure is used, it has the possibility to return audit fields as well. Those fields hold information, about the last person to modify an item, the creation date, etc.
        /// GetAuditFields, when set to true will instruct the repository to use versions of the procedures that return those fields, as well. GetAuditFields can be left to null or to false, to instruct the application not to return audit field values.
        /// This is useful both for performance and security reasons.
        /// In cases when procedures have input parameters for retrieving audit information, the same parameters will be used when procedures without retrieving audit field support this is used.
        /// In cases when no such input parameters are available and this field is set to true, the repository mehtods will fall back to procedures without retrieving audit field information.</param>
        public virtual EntityList<MessageQueueItem> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets a list of Class MessageQueueItem.
        /// </summary>
        /// <param name="GetAuditFields">When an database procedure is used, it has the possibility to return audit fields as well. Those fields hold information, about the last person to modify an item, the creation date, etc.
        /// GetAuditFields, when set to true will instruct the repository to use versions of the procedures that return those fields, as well. GetAuditFields can be left to null or to false, to instruct the application not to return audit field values.
        /// This is useful both for performance and security reasons.
        /// In cases when procedures have input parameters for retrieving audit information, the same parameters will be used when procedures without retrieving audit field support this is used.
        /// In cases when no such input parameters are available and this field is set to true, the repository mehtods will fall back to procedures without retrieving audit field information.</param>
        /// <param name="ignoreCaches">Bypass repository caches and directly call the database.</param>
        public virtual EntityList<MessageQueueItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageQueueItem> result;
            if (GetAuditFields!= null && GetAuditFields == true)
            {
                result = GetCustomList("[dbo].[MessageQueueItemGetAll]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList("[dbo].[MessageQueueItemGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }

        #endregion
    }

    /// <summary>
    /// This Class handles all the Data Access Layer operations for MessageQueueItem entity.
    /// </summary>
    public class MessageQueueItemRepository : MessageQueueItemRepositoryGenerated {
        public MessageQueueItemRepository(string databaseName) : base(databaseName) { }
    }

}
