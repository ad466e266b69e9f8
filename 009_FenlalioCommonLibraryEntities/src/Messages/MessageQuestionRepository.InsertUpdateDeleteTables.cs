using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;


namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// Represents a repository object for Auditable entity MessageQuestion.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MessageQuestionRepositoryGenerated : EntityRepository<MessageQuestion>
    {
        /// <summary>
        /// The name of the procedure used to insert
        /// </summary>
        public const string PROC_INSERT = "dbo.MessageQuestionInsert";

        /// <summary>
        /// The name of the procedure used to update
        /// </summary>
        public const string PROC_UPDATE = "dbo.MessageQuestionUpdate";

        /// <summary>
        /// The name of the procedure used to delete
        /// </summary>
        public const string PROC_DELETE = "dbo.MessageQuestionDelete";

        public MessageQuestionRepositoryGenerated(string databaseName) : base(databaseName) { }

        /// <summary>
        /// Stored procedure name to use for inserting entities of the current type.
        /// </summary>
        protected override string InsertProc { get { return PROC_INSERT; } }

        /// <summary>
        /// Stored procedure name to use for updating entities of the current type.
        /// </summary>
        protected override string UpdateProc { get { return PROC_UPDATE; } }

        /// <summary>
        /// Stored procedure name to use for deleting entities of the current type.
        /// </summary>
        protected override string DeleteProc { get { return PROC_DELETE; } }

		/// <summary>
        /// Generic version of the object name which has references
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> ret = new List<string>();
            return ret;
        }

		#region BEGIN Database operations

		private void AddCommonParameters(DbCommand command, MessageQuestion entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "QuestionTypeUniqueIdentifier", DbType.String, GetDbValue(entity.QuestionTypeUniqueIdentifier));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "Reply", DbType.String, GetDbValue(entity.Reply));
            Database.AddInParameter(command, "MessageQuestions", DbType.Int64, GetDbValue(entity.MessageQuestionsId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, MessageQuestion entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, MessageQuestion entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, MessageQuestion entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        #endregion

        #region BEGIN Children operations

        protected override void OnBeforeInsert(MessageQuestion entity)
        {

        }

        protected override void OnBeforeUpdate(MessageQuestion entity)
        {

        }

        protected override void InsertChildren(MessageQuestion entity)
        {


        }

        public override void UpdateChildrenReference(MessageQuestion entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(MessageQuestion entity)
        {


        }

        protected override void DeleteChildren(MessageQuestion entity)
        {



        }

        #endregion

        #region BEGIN Bulk operations

        protected override InsertTable<MessageQuestion> CreateInsertTable()
        {
            return new MessageQuestionInsertTable();
        }

        protected override UpdateTable<MessageQuestion> CreateUpdateTable()
        {
            return new MessageQuestionUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[MessageQuestionBulkCUD]";
        }
        #endregion

        #region BEGIN select methods
        /// <summary>
        /// Implements the default GetById method which is a select by Primary Key lookup
        /// </summary>
        public override MessageQuestion GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Implements the default GetById method which is a select by Primary Key lookup
        /// </summary>
        public override MessageQuestion GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Implements the default GetById method which is a select by Primary Key lookup
        /// </summary>
        public override MessageQuestion GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            MessageQuestion ret;
            RepositoryParameterCollection _params = new RepositoryParameterCollection();
            _params.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustom(_params, "[dbo].[MessageQuestionGetById]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustom(_params, "[dbo].[MessageQuestionGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return ret;
        }

        public virtual EntityList<MessageQuestion> ByMessageQuestions(long MessageId)
        {
            return ByMessageQuestions(MessageId, null, false);
        }

        public virtual EntityList<MessageQuestion> ByMessageQuestions(long MessageId, bool? GetAuditFields)
        {
            return ByMessageQuestions(MessageId, GetAuditFields, false);
        }

        public virtual EntityList<MessageQuestion> ByMessageQuestions(long MessageId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageQuestion> ret;
            RepositoryParameterCollection _params = new RepositoryParameterCollection();
            _params.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustomList(_params, "[dbo].[MessageQuestionByMessageQuestions]", ignoreCaches, true, null);
            }
            else
            {
                ret = GetCustomList(_params, "[dbo].[MessageQuestionByMessageQuestionsWithoutAuditFields]", ignoreCaches, false, null);
            }
            return ret;
        }

        public virtual EntityList<MessageQuestion> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<MessageQuestion> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<MessageQuestion> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageQuestion> ret;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustomList("[dbo].[MessageQuestionGetAll]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustomList("[dbo].[MessageQuestionGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return ret;
        }

        public virtual EntityList<MessageQuestion> BulkLoad(EntityIdListDataRecord MessageQuestionIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(MessageQuestionIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<MessageQuestion> BulkLoad(EntityIdListDataRecord MessageQuestionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(MessageQuestionIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<MessageQuestion> BulkLoad(EntityIdListDataRecord MessageQuestionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageQuestion> ret;
            RepositoryParameterCollection _params = new RepositoryParameterCollection();
            _params.AddInParameter("MessageQuestionIds", DbType.Object, GetDbValue(MessageQuestionIds));
            if (MessageQuestionIds == null)
            {
                _params.Last().Value = null;
            }
            _params.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            _params.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : System.Int64.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustomList(_params, "[dbo].[MessageQuestionBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                ret = GetCustomList(_params, "[dbo].[MessageQuestionBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return ret;
        }
        #endregion



    }

    /// <summary>
    /// The concrete repository class for MessageQuestion
    /// </summary>
    public class MessageQuestionRepository : MessageQuestionRepositoryGenerated
    {
        public MessageQuestionRepository(string databaseName) : base(databaseName) { }
    }

    /// <summary>
    /// A complex type for bulk loading MessageQuestion objects
    /// </summary>
    public class MessageQuestionInsertTable : InsertTable<MessageQuestion>, IEnumerable<SqlDataRecord>
    {

        #region Constructors
        public MessageQuestionInsertTable() : base() { }

        public MessageQuestionInsertTable(IEnumerable<MessageQuestion> list) : base(list) { }
        #endregion

        // Returns an enumerator that iterates through the collection.
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlMetaData[] schema = new SqlMetaData[5];
			schema[0] = new SqlMetaData("QuestionTypeUniqueIdentifier", SqlDbType.NVarChar, 100);
			schema[1] = new SqlMetaData("Description", SqlDbType.NVarChar, 1500);
			schema[2] = new SqlMetaData("Reply", SqlDbType.NVarChar, 1500);
			schema[3] = new SqlMetaData("MessageQuestions", SqlDbType.BigInt);
			schema[4] = new SqlMetaData("PersistOrder", SqlDbType.Int);
			SqlDataRecord row = new SqlDataRecord(schema);
			foreach (MessageQuestion obj in this)
			{
				if (obj.QuestionTypeUniqueIdentifier != null) row.SetString(0, obj.QuestionTypeUniqueIdentifier); else row.SetDBNull(0);
				if (obj.Description != null) row.SetString(1, obj.Description); else row.SetDBNull(1);
				if (obj.Reply != null) row.SetString(2, obj.Reply); else row.SetDBNull(2);
				if (obj.MessageQuestionsId.HasValue) row.SetInt64(3, obj.MessageQuestionsId.Value); else row.SetDBNull(3);
				row.SetInt32(4, obj.PersistOrder);

				obj.PrepareDataRecord(row);
				yield return row;
			}
		}
    }

    /// <summary>
    /// A complex type for bulk loading MessageQuestion objects
    /// </summary>
    public class MessageQuestionUpdateTable : UpdateTable<MessageQuestion>, IEnumerable<SqlDataRecord>
    {
        private int counter = 0;

        #region Constructors
        public MessageQuestionUpdateTable() : base() { }

        public MessageQuestionUpdateTable(IEnumerable<MessageQuestion> list) : base(list) { }
        #endregion
        // Returns an enumerator that iterates through the collection.
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlMetaData[] schema = new SqlMetaData[7];
			schema[0] = new SqlMetaData("QuestionTypeUniqueIdentifier", SqlDbType.NVarChar, 100);
			schema[1] = new SqlMetaData("Description", SqlDbType.NVarChar, 1500);
			schema[2] = new SqlMetaData("Reply", SqlDbType.NVarChar, 1500);
			schema[3] = new SqlMetaData("Id", SqlDbType.BigInt);
			schema[4] = new SqlMetaData("MessageQuestions", SqlDbType.BigInt);
			schema[5] = new SqlMetaData("VersionNumber", SqlDbType.Int);
			schema[6] = new SqlMetaData("RowIdx", SqlDbType.Int);
			SqlDataRecord row = new SqlDataRecord(schema);
			counter = 0;
			foreach (MessageQuestion obj in this)
			{
				if (obj.QuestionTypeUniqueIdentifier != null) row.SetString(0, obj.QuestionTypeUniqueIdentifier); else row.SetDBNull(0);
				if (obj.Description != null) row.SetString(1, obj.Description); else row.SetDBNull(1);
				if (obj.Reply != null) row.SetString(2, obj.Reply); else row.SetDBNull(2);
				row.SetInt64(3, obj.Id);
				if (obj.MessageQuestionsId.HasValue) row.SetInt64(4, obj.MessageQuestionsId.Value); else row.SetDBNull(4);
				row.SetInt32(5, obj.VersionNumber);
				row.SetInt32(6, counter);
				counter++;

				obj.PrepareDataRecord(row);
				yield return row;
			}
		}
    }

    /// <summary>
    /// A complex type for bulk deleting MessageQuestion objects
    /// </summary>
    public class MessageQuestionDeleteTable : DeleteTable
    {
        #region Constructors
        public MessageQuestionDeleteTable(IEnumerable<long> items) : base(items)
        {

        }
        #endregion
    }
}
