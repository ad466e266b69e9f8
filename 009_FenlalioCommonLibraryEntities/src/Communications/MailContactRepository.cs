using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Data.Common;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Transactions;
using System.Security.Permissions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Security;

using System.CodeDom.Compiler;


namespace Fenlalio.CommonLibrary.Entities.Communications {
    /// <summary>
    /// This class contains all the operations which can be done on MailContact objects in the database.
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MailContactRepositoryGenerated : EntityRepository<MailContact>
    {
        #region Procedures
        /// <summary>
        /// The name of the insert procedure in the database.
        /// </summary>
        public const string PROC_INSERT = "dbo.MailContactInsert";

        /// <summary>
        /// The name of the update procedure in the database.
        /// </summary>
        public const string PROC_UPDATE = "dbo.MailContactUpdate";

        /// <summary>
        /// The name of the delete procedure in the database.
        /// </summary>
        public const string PROC_DELETE = "dbo.MailContactDelete";

        #endregion
        
        #region Constructor
        public MailContactRepositoryGenerated(string databaseName) : base(databaseName) { }
        #endregion
        #region Properties

        /// <summary>
        /// The database insert procedure name.
        /// </summary>
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }

        /// <summary>
        /// The database update procedure name.
        /// </summary>
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        /// <summary>
        /// The database delete procedure name.
        /// </summary>
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }
        #endregion
        #region List of special fields that have several more references in other entity types
    
        /// <summary>
        /// Get a list of entity types that have references to this entity type.
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> ret = new List<string>();
        	
            return ret;
        }

        #endregion
        #region Stored procedures add parameters
        /// <summary>
        /// This methods adds all the parameters to the database command based on the object instance passed in.
        /// </summary>
        private void AddCommonParameters(DbCommand command, MailContact entity, int mode)
        {
            
            if(mode == 2)
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "EmailAddress", DbType.String, GetDbValue(entity.EmailAddress));
            Database.AddInParameter(command, "DisplayName", DbType.String, GetDbValue(entity.DisplayName));
            Database.AddInParameter(command, "MailMessageReceivers", DbType.Int64, GetDbValue(entity.MailMessageReceiversId));
            Database.AddInParameter(command, "MailMessageSender", DbType.Int64, GetDbValue(entity.MailMessageSenderId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }        
        
        /// <summary>
        /// This method adds all parameters for a specific type to queries which perform inserts on the database.
        /// </summary>
        protected override void AddInsertParameters(DbCommand command, MailContact entity)
        {
            
            this.AddCommonParameters(command, entity, 1);
        }
        
        /// <summary>
        /// This methods adds all parameters for a specific type to queries which perform updates on the database.
        /// </summary>
        protected override void AddUpdateParameters(DbCommand command, MailContact entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }
        
        /// <summary>
        /// This methods adds all parameters for a specific type to queries which perform deletes on the database.
        /// </summary>
        protected override void AddDeleteParameters(DbCommand command, MailContact entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        #endregion
       #region Extended Behavior

        /// <summary>
        /// This method is called before the inserting in the database begins.
        /// </summary>
        protected override void OnBeforeInsert(MailContact entity)
        {
        }

        /// <summary>
        /// This method is called before the update in the database begins.
        /// </summary>
        protected override void OnBeforeUpdate(MailContact entity)
        {
        }
        
        /// <summary>
        /// This method is called at the end of the insert database operation.
        /// </summary>
        protected override void InsertChildren(MailContact entity)
        {
        }

        /// <summary>
        /// This method is called after a success database insert operation.
        /// </summary>
        public override void UpdateChildrenReference(MailContact entity)
        {
            base.UpdateChildrenReference(entity);
        }

        /// <summary>
        /// This method is called at the end of the update database operation.
        /// </summary>
        protected override void UpdateChildren(MailContact entity)
        {
        }

        /// <summary>
        /// This method is called at the end of the delete database operation.
        /// </summary>
        protected override void DeleteChildren(MailContact entity)
        {
        }
        #endregion
		#region Bulk CUD Procedures
	    /// <summary>
        /// This method returns an InsertTable.
        /// </summary>
        protected override InsertTable<MailContact> CreateInsertTable()
        {
            return new MailContactInsertTable();
        }

        /// <summary>
        /// This method returns an UpdateTable.
        /// </summary>
        protected override UpdateTable<MailContact> CreateUpdateTable()
        {
            return new MailContactUpdateTable();
        }

        /// <summary>
        /// This method returns the store procedure used for Create, Update and Delete
        /// </summary>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[MailContactBulkCUD]";
        }
		#endregion        
		
		#region Getters

        /// <summary>
        /// Gets a unique MailContact given an unique id.
        /// </summary>
        public override MailContact GetById(long Id)
        {
            return this.GetById(Id, null, false);
        }
        
        public override MailContact GetById(long Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }
        /// <summary>
        /// Gets a unique MailContact given an unique id.
        /// </summary>
        public override MailContact GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            MailContact ret = null;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            	ret = GetCustom(parameters, "[dbo].[MailContactGetById]", ignoreCaches, true);
            else
            	ret = GetCustom(parameters, "[dbo].[MailContactGetByIdWithoutAuditFields]", ignoreCaches, false);

            return ret;
        }
        
        
        public virtual EntityList<MailContact> ByMailMessageReceivers(long MailMessageId)
        {
            return this.ByMailMessageReceivers(MailMessageId, null, false);
        }
        
        public virtual EntityList<MailContact> ByMailMessageReceivers(long MailMessageId, bool? GetAuditFields)
        {
            return this.ByMailMessageReceivers(MailMessageId, GetAuditFields, false);
        }
        
        public virtual EntityList<MailContact> ByMailMessageReceivers(long MailMessageId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MailContact> ret;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MailMessageId", DbType.Int64, GetDbValue(MailMessageId));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            	ret = GetCustomList(parameters, "[dbo].[MailContactByMailMessageReceivers]", ignoreCaches, true);
            else
            	ret = GetCustomList(parameters, "[dbo].[MailContactByMailMessageReceiversWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }

        public virtual MailContact ByMailMessageSender(long MailMessageId)
        {
            return this.ByMailMessageSender(MailMessageId, null, false);
        }
        
        public virtual MailContact ByMailMessageSender(long MailMessageId, bool? GetAuditFields)
        {
            return this.ByMailMessageSender(MailMessageId, GetAuditFields, false);
        }
        
        public virtual MailContact ByMailMessageSender(long MailMessageId, bool? GetAuditFields, bool ignoreCaches)
        {
            MailContact ret = null;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MailMessageId", DbType.Int64, GetDbValue(MailMessageId));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            	ret = GetCustom(parameters, "[dbo].[MailContactByMailMessageSender]", ignoreCaches, true);
            else
            	ret = GetCustom(parameters, "[dbo].[MailContactByMailMessageSenderWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }
        /// <summary>
        /// Gets all MailContact objects.
        /// </summary>
        public virtual EntityList<MailContact> GetAll()
        {
            return this.GetAll(null, false);
        }
        
        /// <summary>
        /// Gets all MailContact objects.
        /// </summary>
        public virtual EntityList<MailContact> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }
        
        /// <summary>
        /// Gets all MailContact objects.
        /// </summary>
        public virtual EntityList<MailContact> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MailContact> ret;
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            	ret = GetCustomList("[dbo].[MailContactGetAll]", ignoreCaches, true);
            else
            	ret = GetCustomList("[dbo].[MailContactGetAllWithoutAuditFields]", ignoreCaches, false);
            
            return ret;
        }


        public virtual EntityList<MailContact> BulkLoad(EntityIdListDataRecord MailContactIds, long? StartIdx, long? EndIdx)
        {
            return this.BulkLoad(MailContactIds, StartIdx,EndIdx, null, false);
        }
        
        public virtual EntityList<MailContact> BulkLoad(EntityIdListDataRecord MailContactIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return this.BulkLoad(MailContactIds, StartIdx,EndIdx, GetAuditFields, false);
        }
        
        public virtual EntityList<MailContact> BulkLoad(EntityIdListDataRecord MailContactIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MailContact> ret;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MailContactIds", DbType.Object, GetDbValue(MailContactIds));
            if(MailContactIds == null)
                parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
                ret = GetCustomList(parameters, "[dbo].[MailContactBulkLoad]", ignoreCaches, true);
            else
                ret = GetCustomList(parameters, "[dbo].[MailContactBulkLoadWithoutAuditFields]", ignoreCaches, false);
            
            return ret;
        }

        #endregion
    }
    /// <summary>
    /// This class contains all the operations which can be done on MailContact objects in the database.
    /// </summary>
    public class MailContactRepository : MailContactRepositoryGenerated
    {
        #region Constructor
        public MailContactRepository(string databaseName) : base(databaseName) { }
        #endregion
    }//end class
}//end namespace
