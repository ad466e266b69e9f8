#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

#endregion

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    #region Class MessageReaderRepositoryGenerated
    /// <summary>
    /// Repository of MessageReader objects.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MessageReaderRepositoryGenerated : EntityRepository<MessageReader>
    {
        #region Fields

        public const string PROC_INSERT = "dbo.MessageReaderInsert";
        public const string PROC_UPDATE = "dbo.MessageReaderUpdate";
        public const string PROC_DELETE = "dbo.MessageReaderDelete";

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the MessageReaderRepository class.
        /// </summary>
        public MessageReaderRepositoryGenerated(string databaseName) : base(databaseName)
        {
        }

        #endregion Constructors

        #region Protected Properties

        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }

        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }

        #endregion Protected Properties
        
        #region Public Methods

        /// <summary>
        /// This method determines if the Repository of a given object contains methods that  
        /// can validate the existence of RULES issued from objects which Class has a DataMember preceeded by ^.
        /// For each item found on this rule where the object is dependent on one instance of the current object instance,
        /// this method name is added into a List of Strings.
        /// Override this method if you want to perform the validations, which basically finds the references to the objects
        /// you are trying to delete and determine if they can be deleted as well, otherwise keep your business model consistent.
        /// If your framework has History, this are also applied to the logic below, which means that History of entities are also checked.
        /// Default framework behavior is to keep a full consistency and avoid users to mess up the data.
        /// </summary>
        /// <returns>List of names of the Repository Methods who can validate the existence of object's referencing the current object instance.</returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> _getReferencesMethodNames = new List<string>();
            
            return _getReferencesMethodNames;
        }

        /// <summary>
        /// Adds parameters needed to call stored procedures Insert and Update.
        /// </summary>
        /// <param name="command">DbCommand on which we will add the parameters.</param>
        /// <param name="entity">Object on which we search for the parameter's value.</param>
        /// <param name="mode">Insert or Update mode.</param>
        private void AddCommonParameters(DbCommand command, MessageReader entity, int mode)
        {
            if (mode == 2)
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            this.Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
            this.Database.AddInParameter(command, "ReadDate", DbType.DateTime, GetDbValue(entity.ReadDate));
            this.Database.AddInParameter(command, "MessageState", DbType.Int32, GetDbValue(entity.MessageState));
            this.Database.AddInParameter(command, "MessageReaders", DbType.Int64, GetDbValue(entity.MessageReadersId));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        /// <summary>
        /// Adds parameters needed to call store procedures Insert.
        /// </summary>
        /// <param name="command">DbCommand on which we will add the parameters.</param>
        /// <param name="entity">Object on which we search for the parameter's value.</param>
        protected override void AddInsertParameters(DbCommand command, MessageReader entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Adds parameters needed to call store procedures Update.
        /// </summary>
        /// <param name="command">DbCommand on which we will add the parameters.</param>
        /// <param name="entity">Object on which we search for the parameter's value.</param>
        protected override void AddUpdateParameters(DbCommand command, MessageReader entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        /// <summary>
        /// Adds parameters needed to call store procedures Delete.
        /// </summary>
        /// <param name="command">DbCommand on which we will add the parameters.</param>
        /// <param name="entity">Object on which we search for the parameter's value.</param>
        protected override void AddDeleteParameters(DbCommand command, MessageReader entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(MessageReader entity)
        {
        }

        protected override void OnBeforeUpdate(MessageReader entity)
        {
        }

        /// <summary>
        /// Persist all children, even if they are marked as not dirty!
        /// </summary>
        /// <param name="entity">Parent entity to persist children for.</param>
        protected override void InsertChildren(MessageReader entity)
        {
        }

        /// <summary>
        /// Update all Foreign Keys coming from the given entity to match this entity state.
        /// </summary>
        /// <param name="entity">Entity object which might have assigned external objects to its fields.</param>
        public override void UpdateChildrenReference(MessageReader entity)
        {
            base.UpdateChildrenReference(entity);
        }

        /// <summary>
        /// Persist all children that are not marked as new.
        /// </summary>
        /// <param name="entity">Parent entity to persist children for.</param>
        protected override void UpdateChildren(MessageReader entity)
        {
        }

        /// <summary>
        /// Delete all children that is marked as deleted but not new.
        /// </summary>
        /// <param name="entity">Parent entity to delete children for.</param>
        protected override void DeleteChildren(MessageReader entity)
        {
        }

        protected override InsertTable<MessageReader> CreateInsertTable()
        {
            return new MessageReaderInsertTable();
        }

        protected override UpdateTable<MessageReader> CreateUpdateTable()
        {
            return new MessageReaderUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[MessageReaderBulkCUD]";
        }

        #region New style get by methods

        /// <summary>
        /// Loads an instance of MessageReader.
        /// </summary>
        /// <param name="Id"> Primary Key. </param>
        /// <returns> MessageReader. </returns>
        public override MessageReader GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Loads an instance of MessageReader.
        /// </summary>
        /// <param name="Id"> Primary Key. </param>
        /// <param name="GetAuditFields"> Gets the AuditFields columns if true, defaults to false. </param>
        /// <returns> MessageReader. </returns>
        public override MessageReader GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Loads an instance of MessageReader.
        /// </summary>
        /// <param name="Id"> Primary Key. </param>
        /// <param name="GetAuditFields"> Gets the AuditFields columns if true, defaults to false. </param>
        /// <param name="ignoreCaches"> Specifies if caches should be ignored by Stored Procedures. </param>
        /// <returns> MessageReader. </returns>
        public override MessageReader GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            MessageReader _entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if( GetAuditFields != null && GetAuditFields.Value )
            {
                 _entity = this.GetCustom(parameters, "[dbo].[MessageReaderGetById]", ignoreCaches, true);
            }
            else
            {
                 _entity = this.GetCustom(parameters, "[dbo].[MessageReaderGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            
            return _entity;
        }

        /// <summary>
        /// Loads instances of MessageReader using the ByMessageReaders parameter as the filter.
        /// </summary>
        /// <param name="MessageId"> Loads objects based on the MessageId field. </param>
        /// <returns> List of MessageReader. </returns>
        public virtual EntityList<MessageReader> ByMessageReaders(long MessageId)
        {
            return ByMessageReaders(MessageId, null, false);
        }

        /// <summary>
        /// Loads instances of MessageReader using the ByMessageReaders parameter as the filter.
        /// </summary>
        /// <param name="MessageId"> Loads objects based on the MessageId field. </param>
        /// <param name="GetAuditFields"> Gets the AuditFields columns if true, defaults to false. </param>
        /// <returns> List of MessageReader. </returns>
        public virtual EntityList<MessageReader> ByMessageReaders(long MessageId, bool? GetAuditFields)
        {
            return ByMessageReaders(MessageId, GetAuditFields, false);
        }

        /// <summary>
        /// Loads instances of MessageReader using the ByMessageReaders parameter as the filter.
        /// </summary>
        /// <param name="MessageId"> Loads objects based on the MessageId field. </param>
        /// <param name="GetAuditFields"> Gets the AuditFields columns if true, defaults to false. </param>
        /// <param name="ignoreCaches"> Specifies if caches should be ignored by Stored Procedures. </param>
        /// <returns> List of MessageReader. </returns>
        public virtual EntityList<MessageReader> ByMessageReaders(long MessageId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageReader> _list;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));
            if( GetAuditFields != null && GetAuditFields.Value )
            {
                _list = this.GetCustomList(parameters, "[dbo].[MessageReaderByMessageReaders]", ignoreCaches, true);
            }
            else
            {
                _list = this.GetCustomList(parameters, "[dbo].[MessageReaderByMessageReadersWithoutAuditFields]", ignoreCaches, false);
            }
            
            return _list;
        }

        /// <summary>
        /// Loads instances of MessageReader.
        /// </summary>
        /// <returns> List of MessageReader. </returns>
        public virtual EntityList<MessageReader> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Loads instances of MessageReader.
        /// </summary>
        /// <param name="GetAuditFields"> Gets the AuditFields columns if true, defaults to false. </param>
        /// <returns> List of MessageReader. </returns>
        public virtual EntityList<MessageReader> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Loads instances of MessageReader.
        /// </summary>
        /// <param name="GetAuditFields"> Gets the AuditFields columns if true, defaults to false. </param>
        /// <param name="ignoreCaches"> Specifies if caches should be ignored by Stored Procedures. </param>
        /// <returns> List of MessageReader. </returns>
        public virtual EntityList<MessageReader> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageReader> _list;

            if( GetAuditFields != null && GetAuditFields.Value )
            {
                _list = this.GetCustomList("[dbo].[MessageReaderGetAll]", ignoreCaches, true);
            }
            else
            {
                _list = this.GetCustomList("[dbo].[MessageReaderGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            
            return _list;
        }

        /// <summary>
        /// Loads instances of MessageReader using the BulkLoad parameter as the filter.
        /// </summary>
        /// <param name="MessageReaderIds"> User Defined Type EntityIdList to use as the MessageReaderIds parameter. </param>
        /// <param name="StartIdx"> Starting position of the iteration. </param>
        /// <param name="EndIdx"> Ending position of the iteration. </param>
        /// <returns> List of MessageReader. </returns>
        public virtual EntityList<MessageReader> BulkLoad(EntityIdListDataRecord MessageReaderIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(MessageReaderIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Loads instances of MessageReader using the BulkLoad parameter as the filter.
        /// </summary>
        /// <param name="MessageReaderIds"> User Defined Type EntityIdList to use as the MessageReaderIds parameter. </param>
        /// <param name="StartIdx"> Starting position of the iteration. </param>
        /// <param name="EndIdx"> Ending position of the iteration. </param>
        /// <param name="GetAuditFields"> Gets the AuditFields columns if true, defaults to false. </param>
        /// <returns> List of MessageReader. </returns>
        public virtual EntityList<MessageReader> BulkLoad(EntityIdListDataRecord MessageReaderIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(MessageReaderIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Loads instances of MessageReader using the BulkLoad parameter as the filter.
        /// </summary>
        /// <param name="MessageReaderIds"> User Defined Type EntityIdList to use as the MessageReaderIds parameter. </param>
        /// <param name="StartIdx"> Starting position of the iteration. </param>
        /// <param name="EndIdx"> Ending position of the iteration. </param>
        /// <param name="GetAuditFields"> Gets the AuditFields columns if true, defaults to false. </param>
        /// <param name="ignoreCaches"> Specifies if caches should be ignored by Stored Procedures. </param>
        /// <returns> List of MessageReader. </returns>
        public virtual EntityList<MessageReader> BulkLoad(EntityIdListDataRecord MessageReaderIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageReader> _list;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MessageReaderIds", DbType.Object, GetDbValue(MessageReaderIds));
            if (MessageReaderIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            if( GetAuditFields != null && GetAuditFields.Value )
            {
                _list = this.GetCustomList(parameters, "[dbo].[MessageReaderBulkLoad]", ignoreCaches, true);
            }
            else
            {
                _list = this.GetCustomList(parameters, "[dbo].[MessageReaderBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            
            return _list;
        }

        #endregion New style get by methods

        #endregion Public Methods
    }
    #endregion Class MessageReaderRepositoryGenerated

    #region Class MessageReaderRepository
    /// <summary>
    /// Repository of MessageReader objects.
    /// </summary>
    public class MessageReaderRepository : MessageReaderRepositoryGenerated
    {
        #region MessageReaderRepository

        /// <summary>
        /// Initializes a new instance of the MessageReaderRepository class.
        /// </summary>
        public MessageReaderRepository(string databaseName) : base(databaseName)
        {
        }

        #endregion MessageReaderRepository
    }
    #endregion Class MessageReaderRepository
}
