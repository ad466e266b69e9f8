using System;
using System.Transactions;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This object represents the properties and methods of a CommunicationAddress.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CommunicationAddressRepositoryGenerated : EntityRepository<CommunicationAddress>
	{

		#region Stored procedure constants

		public const string PROC_INSERT = "dbo.CommunicationAddressInsert";
		public const string PROC_UPDATE = "dbo.CommunicationAddressUpdate";
		public const string PROC_DELETE = "dbo.CommunicationAddressDelete";

		#endregion

		

		#region Constructors
	
		public CommunicationAddressRepositoryGenerated(string databaseName)
			: base(databaseName)
		{
		}

        #endregion


		#region Implemented Abstract Properties

		/// <summary>
		/// Returns the name of the Insert Stored Procedure
		/// </summary>
		protected override string InsertProc { get { return PROC_INSERT; } }

		/// <summary>
		/// Returns the name of the Update Stored Procedure
		/// </summary>
		protected override string UpdateProc { get { return PROC_UPDATE; } }

		/// <summary>
		/// Returns the name of the Delete Stored Procedure
		/// </summary>
		protected override string DeleteProc { get { return PROC_DELETE; } }

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> result = new List<string>();
			return result;
		}
		#endregion


		#region Common methods

		/// <summary>
		/// Adds the common parameters to the command for both the insert and update statement
		/// </summary>
		private void AddCommonParameters(DbCommand command, CommunicationAddress entity, int mode)
		{
			#region Mode specific part
			if (mode == 2) //update
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue( entity.Id ));
			}
			#endregion

			Database.AddInParameter(command, "GlobalIdentifier", DbType.Guid, GetDbValue( entity.GlobalIdentifier ));
			Database.AddInParameter(command, "Type", DbType.Int32, GetDbValue( entity.Type ));
			Database.AddInParameter(command, "State", DbType.Int32, GetDbValue( entity.State ));
			Database.AddInParameter(command, "RetryCounter", DbType.Int16, GetDbValue( entity.RetryCounter ));
			Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue( entity.ErrorMessage ));
			Database.AddInParameter(command, "AcknowledgeTimestamp", DbType.DateTime2, GetDbValue( entity.AcknowledgeTimestamp ));
			Database.AddInParameter(command, "ContentFilename", DbType.String, GetDbValue( entity.ContentFilename ));
			Database.AddInParameter(command, "Updated", DbType.Boolean, GetDbValue( entity.Updated ));
			Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue( entity.UniqueIdentifier ));
			Database.AddInParameter(command, "OutboxItemRecipients", DbType.Int64, GetDbValue( entity.OutboxItemRecipientsId ));
			Database.AddInParameter(command, "OutboxItemSender", DbType.Int64, GetDbValue( entity.OutboxItemSenderId ));
			Database.AddInParameter(command, "InboxItemRecipients", DbType.Int64, GetDbValue( entity.InboxItemRecipientsId ));
			Database.AddInParameter(command, "InboxItemSender", DbType.Int64, GetDbValue( entity.InboxItemSenderId ));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue( entity.PersistOrder ));
		}

		/// <summary>
		/// Adds the input parameters to the create command.
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, CommunicationAddress entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		/// <summary>
		/// Adds the input parameters to the update command.
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, CommunicationAddress entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Adds the input parameters to the delete command.
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, CommunicationAddress entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue( entity.Id ));
		}

		/// <summary>
		/// Assigns a unique identifier to a new CommunicationAddress that has none before it is inserted
		/// </summary>
		protected override void OnBeforeInsert(CommunicationAddress entity)
		{
			if(entity.IsNew && String.IsNullOrEmpty(entity.UniqueIdentifier))
			{
				entity.AssignUniqueIdentifier();
			}


		}

		protected override void OnBeforeUpdate(CommunicationAddress entity)
		{

		}

		protected override void InsertChildren(CommunicationAddress entity)
		{
			if (entity.FieldsFilled) CommunicationAddressFieldGenerated.Repository.Save(entity.Fields);
		}

		public override void UpdateChildrenReference(CommunicationAddress entity)
		{
			base.UpdateChildrenReference(entity);
			if (entity.FieldsFilled)
			{
				foreach (CommunicationAddressField child in entity.Fields) child.CommunicationAddressFieldsId = entity.Id;
			}
		}

		protected override void UpdateChildren(CommunicationAddress entity)
		{
			if (entity.FieldsFilled || entity.FieldsRemovedIdsFilled) CommunicationAddressFieldGenerated.Repository.Save(entity.Fields);
		}


		/// <summary>
		/// Executes the child delete statements in the after delete part
		/// </summary>
		/// <param name="entity"></param>
		protected override void DeleteChildren(CommunicationAddress entity)
		{
			if (entity != null && entity.Fields != null && entity.Fields.Count > 0)
            {
                entity.Fields.Clear();
                CommunicationAddressFieldGenerated.Repository.Save(entity.Fields);
            }
		}

		protected override InsertTable<CommunicationAddress> CreateInsertTable()
		{
            return new CommunicationAddressInsertTable();
		}

		protected override UpdateTable<CommunicationAddress> CreateUpdateTable()
		{
            return new CommunicationAddressUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[CommunicationAddressBulkCUD]";
		}

		#endregion

		#region Entity Specific Calls

        public virtual EntityList<CommunicationAddress> AcknowledgeMessageRecipient(System.Guid RecipientIdentifier)
        {
            return AcknowledgeMessageRecipient(RecipientIdentifier, null);
        }

        public virtual EntityList<CommunicationAddress> AcknowledgeMessageRecipient(System.Guid RecipientIdentifier, bool? GetAuditFields)
        {
            return AcknowledgeMessageRecipient(RecipientIdentifier, GetAuditFields, false);
        }

        public virtual EntityList<CommunicationAddress> AcknowledgeMessageRecipient(System.Guid RecipientIdentifier, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CommunicationAddress> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("RecipientIdentifier", DbType.Guid, GetDbValue( RecipientIdentifier));

            parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue( true));
            parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue( BusinessTransaction.CurrentContext.ResponsibleUser));
            parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue( BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue( BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue( BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", DbType.Int32, GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?) null : BusinessTransaction.CurrentContext.LoginUserRole));
            parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue( BusinessTransaction.CurrentContext.ClientApplicationName));
            parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue( BusinessTransaction.CurrentContext.UniqueId));

            result = GetCustomList(parameters, "[dbo].[CommunicationAddressAcknowledgeMessageRecipient]", ignoreCaches, GetAuditFields == null ? false : GetAuditFields.Value);

            return result;
        }

        public virtual EntityList<CommunicationAddress> CommunicationAddressUpdateAcknowledge(Fenlalio.CommonLibrary.Collections.StringListDataRecord RecepientsGuids, System.DateTime AckTimestamp)
        {
            return CommunicationAddressUpdateAcknowledge(RecepientsGuids, AckTimestamp, null);
        }

        public virtual EntityList<CommunicationAddress> CommunicationAddressUpdateAcknowledge(Fenlalio.CommonLibrary.Collections.StringListDataRecord RecepientsGuids, System.DateTime AckTimestamp, bool? GetAuditFields)
        {
            return CommunicationAddressUpdateAcknowledge(RecepientsGuids, AckTimestamp, GetAuditFields, false);
        }

        public virtual EntityList<CommunicationAddress> CommunicationAddressUpdateAcknowledge(Fenlalio.CommonLibrary.Collections.StringListDataRecord RecepientsGuids, System.DateTime AckTimestamp, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CommunicationAddress> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("RecepientsGuids", DbType.Object, GetDbValue( RecepientsGuids));
            if( RecepientsGuids == null ) parameters.Last().Value = null;

            parameters.AddInParameter("AckTimestamp", DbType.DateTime2, GetDbValue( AckTimestamp));
            parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue( true));
            parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue( BusinessTransaction.CurrentContext.ResponsibleUser));
            parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue( BusinessTransaction.CurrentContext.LoginCompanyCode));
            parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue( BusinessTransaction.CurrentContext.ClientApplicationDateTime));
            parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue( BusinessTransaction.CurrentContext.RepresentativeUser));
            parameters.AddInParameter("VersionSubstituteRole", DbType.Int32, GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?) null : BusinessTransaction.CurrentContext.LoginUserRole));
            parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue( BusinessTransaction.CurrentContext.ClientApplicationName));
            parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue( BusinessTransaction.CurrentContext.UniqueId));

            result = GetCustomList(parameters, "[dbo].[CommunicationAddressCommunicationAddressUpdateAcknowledge]", ignoreCaches, GetAuditFields == null ? false : GetAuditFields.Value);

            return result;
        }

        public override CommunicationAddress GetById(long Id)
		{
			return GetById(Id, null);
		}

		public override CommunicationAddress GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override CommunicationAddress GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			CommunicationAddress result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("Id", DbType.Int64, GetDbValue( Id));
			if(GetAuditFields != null && GetAuditFields.Value)
				result = GetCustom(parameters, "[dbo].[CommunicationAddressGetById]", ignoreCaches, true);
			else
				result = GetCustom(parameters, "[dbo].[CommunicationAddressGetByIdWithoutAuditFields]", ignoreCaches, false);

			return result;
		}

		public virtual EntityList<CommunicationAddress> ByOutboxItemRecipients(long OutboxItemId)
		{
			return ByOutboxItemRecipients(OutboxItemId, null);
		}

		public virtual EntityList<CommunicationAddress> ByOutboxItemRecipients(long OutboxItemId, bool? GetAuditFields)
		{
			return ByOutboxItemRecipients(OutboxItemId, GetAuditFields, false);
		}

		public virtual EntityList<CommunicationAddress> ByOutboxItemRecipients(long OutboxItemId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CommunicationAddress> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("OutboxItemId", DbType.Int64, GetDbValue( OutboxItemId));
			if(GetAuditFields != null && GetAuditFields.Value)
				result = GetCustomList(parameters, "[dbo].[CommunicationAddressByOutboxItemRecipients]", ignoreCaches, true);
			else
				result = GetCustomList(parameters, "[dbo].[CommunicationAddressByOutboxItemRecipientsWithoutAuditFields]", ignoreCaches, false);

			return result;
		}
		public virtual CommunicationAddress ByOutboxItemSender(long OutboxItemId)
		{
			return ByOutboxItemSender(OutboxItemId, null);
		}

		public virtual CommunicationAddress ByOutboxItemSender(long OutboxItemId, bool? GetAuditFields)
		{
			return ByOutboxItemSender(OutboxItemId, GetAuditFields, false);
		}

		public virtual CommunicationAddress ByOutboxItemSender(long OutboxItemId, bool? GetAuditFields, bool ignoreCaches)
		{
			CommunicationAddress result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("OutboxItemId", DbType.Int64, GetDbValue( OutboxItemId));
			if(GetAuditFields != null && GetAuditFields.Value)
				result = GetCustom(parameters, "[dbo].[CommunicationAddressByOutboxItemSender]", ignoreCaches, true);
			else
				result = GetCustom(parameters, "[dbo].[CommunicationAddressByOutboxItemSenderWithoutAuditFields]", ignoreCaches, false);

			return result;
		}

		public virtual EntityList<CommunicationAddress> ByInboxItemRecipients(long InboxItemId)
		{
			return ByInboxItemRecipients(InboxItemId, null);
		}

		public virtual EntityList<CommunicationAddress> ByInboxItemRecipients(long InboxItemId, bool? GetAuditFields)
		{
			return ByInboxItemRecipients(InboxItemId, GetAuditFields, false);
		}

		public virtual EntityList<CommunicationAddress> ByInboxItemRecipients(long InboxItemId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CommunicationAddress> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("InboxItemId", DbType.Int64, GetDbValue( InboxItemId));
			if(GetAuditFields != null && GetAuditFields.Value)
				result = GetCustomList(parameters, "[dbo].[CommunicationAddressByInboxItemRecipients]", ignoreCaches, true);
			else
				result = GetCustomList(parameters, "[dbo].[CommunicationAddressByInboxItemRecipientsWithoutAuditFields]", ignoreCaches, false);

			return result;
		}
		public virtual CommunicationAddress ByInboxItemSender(long InboxItemId)
		{
			return ByInboxItemSender(InboxItemId, null);
		}

		public virtual CommunicationAddress ByInboxItemSender(long InboxItemId, bool? GetAuditFields)
		{
			return ByInboxItemSender(InboxItemId, GetAuditFields, false);
		}

		public virtual CommunicationAddress ByInboxItemSender(long InboxItemId, bool? GetAuditFields, bool ignoreCaches)
		{
			CommunicationAddress result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("InboxItemId", DbType.Int64, GetDbValue( InboxItemId));
			if(GetAuditFields != null && GetAuditFields.Value)
				result = GetCustom(parameters, "[dbo].[CommunicationAddressByInboxItemSender]", ignoreCaches, true);
			else
				result = GetCustom(parameters, "[dbo].[CommunicationAddressByInboxItemSenderWithoutAuditFields]", ignoreCaches, false);

			return result;
		}

		public virtual EntityList<CommunicationAddress> GetAll()
		{
			return GetAll(null);
		}

		public virtual EntityList<CommunicationAddress> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<CommunicationAddress> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CommunicationAddress> result;
			if(GetAuditFields != null && GetAuditFields.Value)
				result = GetCustomList("[dbo].[CommunicationAddressGetAll]", ignoreCaches, true);
			else
				result = GetCustomList("[dbo].[CommunicationAddressGetAllWithoutAuditFields]", ignoreCaches, false);

			return result;
		}

		public virtual CommunicationAddress GetByUniqueIdentifier(string UniqueIdentifier)
		{
			return GetByUniqueIdentifier(UniqueIdentifier, null);
		}

		public virtual CommunicationAddress GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields)
		{
			return GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
		}

		public virtual CommunicationAddress GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
		{
			CommunicationAddress result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue( UniqueIdentifier));
			if(GetAuditFields != null && GetAuditFields.Value)
				result = GetCustom(parameters, "[dbo].[CommunicationAddressGetByUniqueIdentifier]", ignoreCaches, true);
			else
				result = GetCustom(parameters, "[dbo].[CommunicationAddressGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);

			return result;
		}

		public virtual EntityList<CommunicationAddress> Export(string ContentFilename, System.DateTime StartDate, System.DateTime EndDate)
		{
			return Export(ContentFilename, StartDate, EndDate, null);
		}

		public virtual EntityList<CommunicationAddress> Export(string ContentFilename, System.DateTime StartDate, System.DateTime EndDate, bool? GetAuditFields)
		{
			return Export(ContentFilename, StartDate, EndDate, GetAuditFields, false);
		}

		public virtual EntityList<CommunicationAddress> Export(string ContentFilename, System.DateTime StartDate, System.DateTime EndDate, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CommunicationAddress> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("ContentFilename", DbType.String, GetDbValue( ContentFilename));
			parameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue( StartDate));
			parameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue( EndDate));

			result = GetCustomList(parameters, "[dbo].[CommunicationAddressExport]", ignoreCaches, GetAuditFields == null ? false : GetAuditFields.Value);

			return result;
		}

		public virtual EntityList<CommunicationAddress> BulkLoad(
		    Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CommunicationAddressIds,
		    long? StartIdx,
		    long? EndIdx)
		{
			return BulkLoad(CommunicationAddressIds, StartIdx, EndIdx, null);
		}

		public virtual EntityList<CommunicationAddress> BulkLoad(
		    Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CommunicationAddressIds,
		    long? StartIdx,
		    long? EndIdx,
			bool? GetAuditFields)
		{
			return BulkLoad(CommunicationAddressIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<CommunicationAddress> BulkLoad(
		    Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CommunicationAddressIds,
		    long? StartIdx,
		    long? EndIdx,
			bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CommunicationAddress> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("CommunicationAddressIds", DbType.Object, GetDbValue(CommunicationAddressIds));
			if( CommunicationAddressIds == null ) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue( StartIdx.HasValue ? StartIdx : 1 ));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue( EndIdx.HasValue ? EndIdx : long.MaxValue ));
			if(GetAuditFields != null && GetAuditFields.Value)
				result = GetCustomList(parameters, "[dbo].[CommunicationAddressBulkLoad]", ignoreCaches, true);
			else
				result = GetCustomList(parameters, "[dbo].[CommunicationAddressBulkLoadWithoutAuditFields]", ignoreCaches, false);

			return result;
		}
		#endregion

        protected override void OnAfterExecuteUpdateCustom(string procName, ref CommunicationAddress entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
        }
    }
}
