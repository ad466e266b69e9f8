using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities.Common;

using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MessageRecipientRepositoryGenerated : EntityRepository<Fenlalio.CommonLibrary.Entities.Messages.MessageRecipient>
	{
		#region Static methods and definitions

		public const string PROC_INSERT = "dbo.MessageRecipientInsert";
		public const string PROC_UPDATE = "dbo.MessageRecipientUpdate";
		public const string PROC_DELETE = "dbo.MessageRecipientDelete";

		#endregion
	
		
		#region Constructor
		
		public MessageRecipientRepositoryGenerated( string databaseName ): base(databaseName)
		{
		}
		
		#endregion

		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var l = new List<string>
                    {
                    };

            return l;
        }
		

		#region Persistence Methods

		private void AddCommonParameters( DbCommand command, MessageRecipient entity, int mode)
		{

			if( mode == 2)
			{
				Database.AddInParameter( command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}

			Database.AddInParameter( command, "MessageBoxUniqueIdentifier", DbType.String, GetDbValue(entity.MessageBoxUniqueIdentifier));
			Database.AddInParameter( command, "Friendlyname", DbType.String, GetDbValue(entity.Friendlyname));
			Database.AddInParameter( command, "MessageRecipients", DbType.Int64, GetDbValue(entity.MessageRecipientsId));
			Database.AddInParameter( command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		

		protected override void AddInsertParameters( DbCommand command, MessageRecipient entity)
		{
			AddCommonParameters( command, entity, 1);
		}

		protected override void AddUpdateParameters( DbCommand command, MessageRecipient entity)
		{
			AddCommonParameters( command, entity, 2);
		}

		protected override void AddDeleteParameters( DbCommand command, MessageRecipient entity)
		{
			Database.AddInParameter( command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		#endregion
		
		#region Before and After

		protected override void OnBeforeInsert(MessageRecipient entity)
		{
		}

		protected override void OnBeforeUpdate(MessageRecipient entity)
		{
		}
		
		
		#endregion
		
		#region Children

		protected override void InsertChildren(MessageRecipient entity)
		{
		}

		public override void UpdateChildrenReference(MessageRecipient entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren( MessageRecipient entity )
		{
		}

		protected override void DeleteChildren( MessageRecipient entity )
		{
		}

		#endregion
	
		#region Collections

		protected override InsertTable<MessageRecipient> CreateInsertTable()
		{
			return new MessageRecipientInsertTable();
		}
		
		protected override UpdateTable<MessageRecipient> CreateUpdateTable()
		{
			return new MessageRecipientUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{			
			return "[dbo].[MessageRecipientBulkCUD]";
		}
		

		#endregion

		#region Selects

		public virtual EntityList<MessageRecipient> GetMessageRecipientByMessageId(EntityIdListDataRecord Ids)
		{
			return this.GetMessageRecipientByMessageId(Ids, null, false);
		}

		public virtual EntityList<MessageRecipient> GetMessageRecipientByMessageId(EntityIdListDataRecord Ids, bool? GetAuditFields)
		{
			return this.GetMessageRecipientByMessageId(Ids, GetAuditFields, false);
		}

		public virtual EntityList<MessageRecipient> GetMessageRecipientByMessageId(EntityIdListDataRecord Ids, bool? GetAuditFields, bool ignoreCaches)
		{
            EntityList<MessageRecipient> rValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter( "Ids", DbType.Object, GetDbValue(Ids));
			if(Ids == null )
			{
				parameters.Last().Value = null;
			}
			if(GetAuditFields!=null && GetAuditFields.Value )
				rValue = base.GetCustomList( parameters, "[dbo].[MessageRecipientGetMessageRecipientByMessageId]", ignoreCaches, true);
			else
				rValue = base.GetCustomList( parameters, "[dbo].[MessageRecipientGetMessageRecipientByMessageIdWithoutAuditFields]", ignoreCaches, false);

            return rValue;
		}


		public override MessageRecipient GetById(long Id)
		{
			return this.GetById(Id, null, false);
		}

		public override MessageRecipient GetById(long Id, bool? GetAuditFields)
		{
			return this.GetById(Id, GetAuditFields, false);
		}

		public override MessageRecipient GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
            MessageRecipient rValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter( "Id", DbType.Int64, GetDbValue(Id));
			if(GetAuditFields!=null && GetAuditFields.Value )
				rValue = GetCustom( parameters, "[dbo].[MessageRecipientGetById]", ignoreCaches, true);
			else
				rValue = GetCustom( parameters, "[dbo].[MessageRecipientGetByIdWithoutAuditFields]", ignoreCaches, false);

            return rValue;
		}


		public virtual EntityList<MessageRecipient> ByMessageRecipients(long MessageId)
		{
			return this.ByMessageRecipients(MessageId, null, false);
		}

		public virtual EntityList<MessageRecipient> ByMessageRecipients(long MessageId, bool? GetAuditFields)
		{
			return this.ByMessageRecipients(MessageId, GetAuditFields, false);
		}

		public virtual EntityList<MessageRecipient> ByMessageRecipients(long MessageId, bool? GetAuditFields, bool ignoreCaches)
		{
            EntityList<MessageRecipient> rValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter( "MessageId", DbType.Int64, GetDbValue(MessageId));
			if(GetAuditFields!=null && GetAuditFields.Value )
				rValue = base.GetCustomList( parameters, "[dbo].[MessageRecipientByMessageRecipients]", ignoreCaches, true);
			else
				rValue = base.GetCustomList( parameters, "[dbo].[MessageRecipientByMessageRecipientsWithoutAuditFields]", ignoreCaches, false);

            return rValue;
		}


		public virtual EntityList<MessageRecipient> GetAll()
		{
			return this.GetAll(null, false);
		}

		public virtual EntityList<MessageRecipient> GetAll(bool? GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
		}

		public virtual EntityList<MessageRecipient> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
            EntityList<MessageRecipient> rValue;

			if(GetAuditFields!=null && GetAuditFields.Value )			
				rValue = base.GetCustomList( "[dbo].[MessageRecipientGetAll]", ignoreCaches, true);
			else
				rValue = base.GetCustomList( "[dbo].[MessageRecipientGetAllWithoutAuditFields]", ignoreCaches, false);

            return rValue;
		}


		public virtual EntityList<MessageRecipient> BulkLoad(EntityIdListDataRecord MessageRecipientIds, long? StartIdx, long? EndIdx)
		{
			return this.BulkLoad(MessageRecipientIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<MessageRecipient> BulkLoad(EntityIdListDataRecord MessageRecipientIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return this.BulkLoad(MessageRecipientIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<MessageRecipient> BulkLoad(EntityIdListDataRecord MessageRecipientIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
            EntityList<MessageRecipient> rValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter( "MessageRecipientIds", DbType.Object, GetDbValue(MessageRecipientIds));
			if(MessageRecipientIds == null )
			{
				parameters.Last().Value = null;
			}
			parameters.AddInParameter( "StartIdx", DbType.Int64, GetDbValue(StartIdx??(long)1));
			parameters.AddInParameter( "EndIdx", DbType.Int64, GetDbValue(EndIdx??long.MaxValue));
			if(GetAuditFields!=null && GetAuditFields.Value )
				rValue = base.GetCustomList( parameters, "[dbo].[MessageRecipientBulkLoad]", ignoreCaches, true);
			else
				rValue = base.GetCustomList( parameters, "[dbo].[MessageRecipientBulkLoadWithoutAuditFields]", ignoreCaches, false);

            return rValue;
		}
		#endregion
	}
}
