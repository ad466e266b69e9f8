#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable S125 // Sections of code should not be commented out
#pragma warning disable S1135
#pragma warning disable IDE0060 // Remove unused parameter

using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.CodeDom.Compiler;
namespace Fenlalio.CommonLibrary.Entities.Messages
{
    #region MessageBoxRepositoryGenerated
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MessageBoxRepositoryGenerated : EntityRepository<MessageBox>
    {
        public const string PROC_INSERT = "dbo.MessageBoxInsert";
        public const string PROC_UPDATE = "dbo.MessageBoxUpdate";
        public const string PROC_DELETE = "dbo.MessageBoxDelete";
        public MessageBoxRepositoryGenerated ( string databaseName ) 
            : base ( databaseName )
        {}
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
        #region Abstract method implementations
        /// <summary>
        /// Gets the entities that have references to this entity type.     
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> referencedBy = new List<string>();
            return referencedBy;
        }
        private void AddCommonParameters(DbCommand command, MessageBox entity, int mode)
        {
            if (mode == 2) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "Address", DbType.String, GetDbValue(entity.Address));
            Database.AddInParameter(command, "AddressFriendlyname", DbType.String, GetDbValue(entity.AddressFriendlyname));
            Database.AddInParameter(command, "MessageBoxOwnerCode", DbType.String, GetDbValue(entity.MessageBoxOwnerCode));
            Database.AddInParameter(command, "MessageBoxOwnerCompanyCode", DbType.String, GetDbValue(entity.MessageBoxOwnerCompanyCode));
            Database.AddInParameter(command, "MessageBoxType", DbType.Int32, GetDbValue(entity.MessageBoxType));
            Database.AddInParameter(command, "ExtraInfo", DbType.String, GetDbValue(entity.ExtraInfo));
            Database.AddInParameter(command, "ReadType", DbType.Int32, GetDbValue(entity.ReadType));
            Database.AddInParameter(command, "DefaultMessageType", DbType.Int32, GetDbValue(entity.DefaultMessageType));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        /// <summary>
		/// Adds the parameters from 'entity' to the 'command' for insert.
		/// </summary>
        protected override void AddInsertParameters( DbCommand command, MessageBox entity )
        {
            AddCommonParameters(command, entity, 1);
        }
        /// <summary>
		/// Adds the parameters from 'entity' to the 'command' for update.
		/// </summary>
        protected override void AddUpdateParameters( DbCommand command, MessageBox entity )
        {
            AddCommonParameters(command, entity, 2);
        }
        /// <summary>
		/// Adds the parameters from 'entity' to the 'command' for delete.
		/// </summary>
        protected override void AddDeleteParameters( DbCommand command, MessageBox entity )
        {
            Database.AddInParameter( command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
                
		/// <summary>
		/// This method is called just before the sql data is modified to insert the 
		/// provided <paramref name="entity"/>. This allows for any pre-save processing to 
		/// take place for the specified entity, relative to itself only. Leave this blank if 
		/// there is no pre-save processing needed for this entity or its children.
		/// </summary>
		protected override void OnBeforeInsert( MessageBox entity ) {}
		
		/// <summary>
		/// This method is called just before the sql data is modified to update the 
		/// provided <paramref name="entity"/>. This allows for any pre-save processing to 
		/// take place for the specified entity, relative to itself only. Leave this blank if 
		/// there is no pre-save processing needed for this entity or its children.
		/// </summary>
		protected override void OnBeforeUpdate( MessageBox entity ) {}

        protected override void InsertChildren(MessageBox entity)
        {
            // Save Messages
            if (entity.MessagesFilled)
            {
                MessageGenerated.Repository.Save(entity.Messages);
            }

        }

        public override void UpdateChildrenReference(MessageBox entity)
        {
            base.UpdateChildrenReference(entity);

            //Update all the entity children reference
            if (entity.MessagesFilled)
            {
                foreach (Message child in entity.Messages)
                {
                    child.MessageBoxMessagesId = entity.Id;
                }

            }
        }

        protected override void UpdateChildren(MessageBox entity)
        {
            //Save Messages
            if (entity.MessagesFilled || entity.MessagesRemovedIdsFilled)
            {
                MessageGenerated.Repository.Save(entity.Messages);
            }

        }

        protected override void DeleteChildren(MessageBox entity)
        {
            // Delete Messages
            if ((entity != null) && (entity.Messages != null) && (entity.Messages.Count > 0))
            {
                entity.Messages.Clear();
                MessageGenerated.Repository.Save(entity.Messages);
            }
        }


        protected override InsertTable<MessageBox> CreateInsertTable()
        {
            return new MessageBoxInsertTable();
        }

        protected override UpdateTable<MessageBox> CreateUpdateTable()
        {
            return new MessageBoxUpdateTable();
        }

		
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[MessageBoxBulkCUD]";
        }
        #endregion

        #region GetByAddress overloads
        
        public virtual MessageBox GetByAddress()
        {
            return GetByAddress(false);
        }

        public virtual MessageBox GetByAddress(bool ignoreCaches)
        {
            return GetByAddress(null,null,false);
        }

        public virtual MessageBox GetByAddress(string Address)
        { 
            return GetByAddress(Address, null,false);
        }

        public virtual MessageBox GetByAddress(string Address, bool? GetAuditFields)
        { 
            return GetByAddress(Address, GetAuditFields,false);
        }

        public virtual MessageBox GetByAddress(string Address, bool? GetAuditFields, bool ignoreCaches)
        {
            MessageBox result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Address", DbType.String, GetDbValue(Address));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[MessageBoxGetByAddress]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[MessageBoxGetByAddressWithoutAuditFields]", ignoreCaches, false);
            }
            
            return result;
        }
        #endregion

        #region GetByAddresses overloads
        
        public virtual EntityList<MessageBox> GetByAddresses( StringListDataRecord Addresses)
        { 
            return GetByAddresses(Addresses, null,false);
        }

        public virtual EntityList<MessageBox> GetByAddresses( StringListDataRecord Addresses, bool? GetAuditFields)
        { 
            return GetByAddresses(Addresses, GetAuditFields,false);
        }

        public virtual EntityList<MessageBox> GetByAddresses( StringListDataRecord Addresses, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageBox> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Addresses", DbType.Object, GetDbValue(Addresses));
            if (Addresses == null) parameters.Last().Value = null;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[MessageBoxGetByAddresses]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[MessageBoxGetByAddressesWithoutAuditFields]", ignoreCaches, false);
            }
            
            return result;
        }
        #endregion

        #region GetByAddressesToInsertMessage overloads
        
        public virtual EntityList<MessageBox> GetByAddressesToInsertMessage( StringListDataRecord Addresses, string MessageUniqueIdentifier)
        { 
            return GetByAddressesToInsertMessage(Addresses, MessageUniqueIdentifier, null,false);
        }

        public virtual EntityList<MessageBox> GetByAddressesToInsertMessage( StringListDataRecord Addresses, string MessageUniqueIdentifier, bool? GetAuditFields)
        { 
            return GetByAddressesToInsertMessage(Addresses, MessageUniqueIdentifier, GetAuditFields,false);
        }

        public virtual EntityList<MessageBox> GetByAddressesToInsertMessage( StringListDataRecord Addresses, string MessageUniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageBox> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Addresses", DbType.Object, GetDbValue(Addresses));
            if (Addresses == null) parameters.Last().Value = null;
            parameters.AddInParameter("MessageUniqueIdentifier", DbType.String, GetDbValue(MessageUniqueIdentifier));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[MessageBoxGetByAddressesToInsertMessage]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[MessageBoxGetByAddressesToInsertMessageWithoutAuditFields]", ignoreCaches, false);
            }
            
            return result;
        }
        #endregion

        #region MessageBoxSearch overloads
        /// <summary>
        /// Method to adjust order parameter as per the language used for the current user
        /// </summary>
        /// <param name="orderParameter"></param>
        /// <returns></returns>
        private MessageBoxSearchOrderParamEnum? GetOrderParameterByLanguage(MessageBoxSearchOrderParamEnum? orderParameter)
        {
            //As the default database collations supports CS (case sensitive) operations, if the current language is 
            //CS (Czech) then we need to modify the order sorting to use CZ 
            //(in order to transform: a, b, ba, Baa, d) into: a, Baa, b, ba, d for the CS properties)
            if (orderParameter != null && BusinessTransaction.CurrentContext != null && 
            BusinessTransaction.CurrentContext.GetLanguageCode() != null &&
            BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", 
            StringComparison.InvariantCultureIgnoreCase))
            {
                switch(orderParameter.Value)
                {
                    case MessageBoxSearchOrderParamEnum.SubjectASC:
                        return MessageBoxSearchOrderParamEnum.Subject_CZ_ASC;
                    case MessageBoxSearchOrderParamEnum.SubjectDESC:
                        return MessageBoxSearchOrderParamEnum.Subject_CZ_DESC;
                    case MessageBoxSearchOrderParamEnum.ObjectReferenceASC:
                        return MessageBoxSearchOrderParamEnum.ObjectReference_CZ_ASC;
                    case MessageBoxSearchOrderParamEnum.ObjectReferenceDESC:
                        return MessageBoxSearchOrderParamEnum.ObjectReference_CZ_DESC;
                    case MessageBoxSearchOrderParamEnum.FromFriendlynameASC:
                        return MessageBoxSearchOrderParamEnum.FromFriendlyname_CZ_ASC;
                    case MessageBoxSearchOrderParamEnum.FromFriendlynameDESC:
                        return MessageBoxSearchOrderParamEnum.FromFriendlyname_CZ_DESC;
                    default:
                        return orderParameter;
                }
            }
            return orderParameter;
        }
        
        public virtual PagedList<MessageBoxSearchQueryResultSet> MessageBoxSearch(MessageBoxSearchQueryParameters args)
        { 
            return MessageBoxSearch(args,false);
        }

        public virtual PagedList<MessageBoxSearchQueryResultSet> MessageBoxSearch(MessageBoxSearchQueryParameters args, bool ignoreCaches)
        {
            PagedList<MessageBoxSearchQueryResultSet> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MessageType", DbType.Int32, GetDbValue(args.MessageType, args.AddJokerCharToTextFields));
            parameters.AddInParameter("From", DbType.String, GetDbValue(args.From, args.AddJokerCharToTextFields));
            parameters.AddInParameter("FromFriendlyname", DbType.String, GetDbValue(args.FromFriendlyname, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ObjectReference", DbType.String, GetDbValue(args.ObjectReference, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ReceivedFrom", DbType.DateTime2, GetDbValue(args.ReceivedFrom, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ReceivedUntil", DbType.DateTime2, GetDbValue(args.ReceivedUntil, args.AddJokerCharToTextFields));
            parameters.AddInParameter("SentFrom", DbType.DateTime2, GetDbValue(args.SentFrom, args.AddJokerCharToTextFields));
            parameters.AddInParameter("SentUntil", DbType.DateTime2, GetDbValue(args.SentUntil, args.AddJokerCharToTextFields));
            parameters.AddInParameter("Subject", DbType.String, GetDbValue(args.Subject, args.AddJokerCharToTextFields));
            parameters.AddInParameter("MessageBoxId", DbType.Int64, GetDbValue(args.MessageBoxId, args.AddJokerCharToTextFields));
            parameters.AddInParameter("MessageState", DbType.Int32, GetDbValue(args.MessageState, args.AddJokerCharToTextFields));
            parameters.AddInParameter("Starred", DbType.Boolean, GetDbValue(args.Starred, args.AddJokerCharToTextFields));
            parameters.AddInParameter("CurrentUserCode", DbType.String, GetDbValue(args.CurrentUserCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("CurrentCompanyCode", DbType.String, GetDbValue(args.CurrentCompanyCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("NotInFavoritesView", DbType.Boolean, GetDbValue(args.NotInFavoritesView, args.AddJokerCharToTextFields));
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((args.StartIdx.HasValue ? args.StartIdx : 1L), args.AddJokerCharToTextFields));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((args.EndIdx.HasValue ? args.EndIdx : Int64.MaxValue), args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(GetOrderParameterByLanguage(args.OrderParam.HasValue ? args.OrderParam : MessageBoxSearchOrderParamEnum.MessageDateDESC)));
            parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search));
            if(args.Starred == null && args.NotInFavoritesView == null && args.AllWords2Search == null) result = GetCustomList<MessageBoxSearchQueryResultSet>(parameters, "[dbo].[MessageBoxMessageBoxSearch_1]", ignoreCaches);
            else
            if(args.Starred == null && args.NotInFavoritesView == null && args.AllWords2Search != null) result = GetCustomList<MessageBoxSearchQueryResultSet>(parameters, "[dbo].[MessageBoxMessageBoxSearch_2]", ignoreCaches);
            else
            if(args.Starred == null && args.NotInFavoritesView != null && args.AllWords2Search == null) result = GetCustomList<MessageBoxSearchQueryResultSet>(parameters, "[dbo].[MessageBoxMessageBoxSearch_3]", ignoreCaches);
            else
            if(args.Starred == null && args.NotInFavoritesView != null && args.AllWords2Search != null) result = GetCustomList<MessageBoxSearchQueryResultSet>(parameters, "[dbo].[MessageBoxMessageBoxSearch_4]", ignoreCaches);
            else
            if(args.Starred != null && args.NotInFavoritesView == null && args.AllWords2Search == null) result = GetCustomList<MessageBoxSearchQueryResultSet>(parameters, "[dbo].[MessageBoxMessageBoxSearch_5]", ignoreCaches);
            else
            if(args.Starred != null && args.NotInFavoritesView == null && args.AllWords2Search != null) result = GetCustomList<MessageBoxSearchQueryResultSet>(parameters, "[dbo].[MessageBoxMessageBoxSearch_6]", ignoreCaches);
            else
            if(args.Starred != null && args.NotInFavoritesView != null && args.AllWords2Search == null) result = GetCustomList<MessageBoxSearchQueryResultSet>(parameters, "[dbo].[MessageBoxMessageBoxSearch_7]", ignoreCaches);
            else
            if(args.Starred != null && args.NotInFavoritesView != null && args.AllWords2Search != null) result = GetCustomList<MessageBoxSearchQueryResultSet>(parameters, "[dbo].[MessageBoxMessageBoxSearch_8]", ignoreCaches);
            else
                    throw new NotImplementedException("No Stored Procedure was created for the given dependencies.");
            
            return result;
        }
        #endregion

        #region GetById overloads

        /// <summary>
		/// Creates a new instance of <see cref="MessageBox"/> populated with data from the database.
		/// </summary>
        public override MessageBox GetById( long Id )
        { 
            return GetById(Id, null,false);
        }

        /// <summary>
		/// Creates a new instance of <see cref="MessageBox"/> populated with data from the database.
		/// </summary>
        public override MessageBox GetById( long Id, bool? GetAuditFields)
        { 
            return GetById(Id, GetAuditFields,false);
        }

        /// <summary>
		/// Creates a new instance of <see cref="MessageBox"/> populated with data from the database.
		/// </summary>
        public override MessageBox GetById( long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            MessageBox result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[MessageBoxGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[MessageBoxGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            
            return result;
        }
        #endregion

        #region GetAll overloads
		/// <summary>
		/// Gets the complete list of <see cref="MessageBox"/>'s.
        /// Usage of this load operation should be minimized as much as possible due to performance issues.
		/// </summary>
        public virtual EntityList<MessageBox> GetAll()
        { 
            return GetAll(null,false);
        }

		/// <summary>
		/// Gets the complete list of <see cref="MessageBox"/>'s.
        /// Usage of this load operation should be minimized as much as possible due to performance issues.
		/// </summary>
        public virtual EntityList<MessageBox> GetAll(bool? GetAuditFields)
        { 
            return GetAll(GetAuditFields,false);
        }

		/// <summary>
		/// Gets the complete list of <see cref="MessageBox"/>'s.
        /// Usage of this load operation should be minimized as much as possible due to performance issues.
		/// </summary>
        public virtual EntityList<MessageBox> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageBox> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList("[dbo].[MessageBoxGetAll]", ignoreCaches, true);
            }
            else    
            {
                result = GetCustomList("[dbo].[MessageBoxGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            
            return result;
        }
        #endregion

        #region BulkLoad overloads
		/// <summary>
		/// Gets the related entities for the specified set of related id's.  
        /// Usage of this load operation should be minimized as much as possible due to performance issues.
		/// </summary>  
        public virtual EntityList<MessageBox> BulkLoad(EntityIdListDataRecord MessageBoxIds, long? StartIdx, long? EndIdx)
        { 
            return BulkLoad(MessageBoxIds, StartIdx, EndIdx, null,false);
        }

		/// <summary>
		/// Gets the related entities for the specified set of related id's.  
        /// Usage of this load operation should be minimized as much as possible due to performance issues.
		/// </summary>  
        public virtual EntityList<MessageBox> BulkLoad(EntityIdListDataRecord MessageBoxIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        { 
            return BulkLoad(MessageBoxIds, StartIdx, EndIdx, GetAuditFields,false);
        }

		/// <summary>
		/// Gets the related entities for the specified set of related id's.  
        /// Usage of this load operation should be minimized as much as possible due to performance issues.
		/// </summary>  
        public virtual EntityList<MessageBox> BulkLoad(EntityIdListDataRecord MessageBoxIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<MessageBox> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MessageBoxIds", DbType.Object, GetDbValue(MessageBoxIds));
            if (MessageBoxIds == null) parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx.HasValue ? StartIdx : 1L)));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx.HasValue ? EndIdx : Int64.MaxValue)));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[MessageBoxBulkLoad]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[MessageBoxBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            
            return result;
        }
        #endregion
    }
    #endregion
    #region MessageBoxRepository
    public class MessageBoxRepository : MessageBoxRepositoryGenerated
    {
        public MessageBoxRepository(string databaseName) : base (databaseName) {}
    }
    #endregion

    #region MessageBoxSearchQueryParameters
    /// <summary>
    /// Entity <see cref="MessageBoxSearchQueryParameters"/>.
    /// </summary>  
    /// <remarks>
    /// Search parameters for searching message boxes
    /// </remarks> 
    public class MessageBoxSearchQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Message type filter property.
        /// </summary>
        /// <remarks>
        /// Filter by message type (requests, responses, system messages, e-mail)
        /// </remarks> 
        public MessageTypeEnum? MessageType { get; set; }
        /// <summary>
        /// From filter property.
        /// </summary>
        /// <remarks>
        /// Filter by message sender e-mail address/username
        /// </remarks> 
        public string From { get; set; }
        /// <summary>
        /// From friendly name filter property.
        /// </summary>
        /// <remarks>
        /// Filter by message sender display name
        /// </remarks> 
        public string FromFriendlyname { get; set; }
        /// <summary>
        /// Object reference filter property.
        /// </summary>
        /// <remarks>
        /// Filter by message object, to which the message is related
        /// </remarks> 
        public string ObjectReference { get; set; }
        /// <summary>
        /// Recevied from filter property.
        /// </summary>
        /// <remarks>
        /// Filter by message receive date from (lower limit)
        /// </remarks> 
        public DateTime? ReceivedFrom { get; set; }
        /// <summary>
        /// Received until filter property.
        /// </summary>
        /// <remarks>
        /// Filter by message receive date until (higher limit)
        /// </remarks> 
        public DateTime? ReceivedUntil { get; set; }
        /// <summary>
        /// Sent from filter property.
        /// </summary>
        /// <remarks>
        /// Filter by message sent date from (lower limit)
        /// </remarks> 
        public DateTime? SentFrom { get; set; }
        /// <summary>
        /// Sent until filter property.
        /// </summary>
        /// <remarks>
        /// Filter by message sent date until (higher limit)
        /// </remarks> 
        public DateTime? SentUntil { get; set; }
        /// <summary>
        /// Subject filter property.
        /// </summary>
        /// <remarks>
        /// Filter by message subject
        /// </remarks> 
        public string Subject { get; set; }
        /// <summary>
        /// Message box id filter property.
        /// </summary>
        /// <remarks>
        /// Filter messages that belong to the message box with the selected id
        /// </remarks> 
        public long MessageBoxId { get; set; }
        /// <summary>
        /// Message state filter property.
        /// </summary>
        /// <remarks>
        /// Filter messages by message state (sent, to send, read, unread)
        /// </remarks> 
        public MessageStateEnum? MessageState { get; set; }
        /// <summary>
        /// Starred filter property.
        /// </summary>
        /// <remarks>
        /// Filter messages that are starred/(not starred)
        /// </remarks> 
        public bool? Starred { get; set; }
        /// <summary>
        /// Current user code filter property.
        /// </summary>
        /// <remarks>
        /// Filter  messages that belong to the user with the selected code
        /// </remarks> 
        public string CurrentUserCode { get; set; }
        /// <summary>
        /// Current company code filter property.
        /// </summary>
        /// <remarks>
        /// Filter messages that belong to the selected company (company code)
        /// </remarks> 
        public string CurrentCompanyCode { get; set; }
        /// <summary>
        /// Not in favorites view filter property.
        /// </summary>
        public bool? NotInFavoritesView { get; set; }
        /// <summary>
        /// Order param property.
        /// </summary>
        /// <remarks>
        /// Provide the selected order by parameter for the search grid (e.g. from, messageDate, subject, etc.)
        /// </remarks> 
        public MessageBoxSearchOrderParamEnum? OrderParam { get; set; }
        /// <summary>
        /// All words2 search property.
        /// </summary>
        /// <remarks>
        /// Search against all words2 search field (the free text field)
        /// </remarks> 
        public string AllWords2Search { get; set; }
    }
    #endregion
    #region MessageBoxSearchQueryResultSetGenerated
    /// <summary>
    /// Entity <see cref="MessageBoxSearchQueryResultSetGenerated"/>.
    /// </summary>
    /// <remarks>
    /// Result set for the message box search query
    /// </remarks> 
    public class MessageBoxSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        /// <summary>
        /// Gets or sets the value for the Id property.
        /// </summary>
        public virtual long Id { get; set; }

        /// <summary>
        /// Gets or sets the value for the UniqueIdentifier property.
        /// </summary>
        public virtual Guid UniqueIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the value for the HasAttachments property.
        /// </summary>
        public virtual bool HasAttachments { get; set; }

        /// <summary>
        /// Gets or sets the value for the From property.
        /// </summary>
        public virtual string From { get; set; }

        /// <summary>
        /// Gets or sets the value for the ObjectReference property.
        /// </summary>
        public virtual string ObjectReference { get; set; }

        /// <summary>
        /// Gets or sets the value for the MessageType property.
        /// </summary>
        public virtual MessageTypeEnum MessageType { get; set; }

        /// <summary>
        /// Gets or sets the value for the Subject property.
        /// </summary>
        public virtual string Subject { get; set; }

        /// <summary>
        /// Gets or sets the value for the MessageDate property.
        /// </summary>
        public virtual DateTime MessageDate { get; set; }

        /// <summary>
        /// Gets or sets the value for the MessageState property.
        /// </summary>
        public virtual MessageStateEnum MessageState { get; set; }

        /// <summary>
        /// Gets or sets the value for the ProcedureUniqueIdentifier property.
        /// </summary>
        public virtual string ProcedureUniqueIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the value for the Starred property.
        /// </summary>
        public virtual bool Starred { get; set; }

        /// <summary>
        /// Gets or sets the value for the StarredInFavoritesView property.
        /// </summary>
        public virtual bool StarredInFavoritesView { get; set; }

        /// <summary>
        /// Gets or sets the value for the IsReply property.
        /// </summary>
        public virtual bool IsReply { get; set; }

        /// <summary>
        /// Fills this entity from an IDataReader. 
        /// </summary>
        /// <param name="dr">Should be opened and positioned at a valid record.</param>
        public void Fill ( IDataReader dr )
        {
            if (!dr.IsDBNull(dr.GetOrdinal("Id"))) Id = BaseEntity.GetInt64(dr, "Id");
            if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier"))) UniqueIdentifier = BaseEntity.GetGuid(dr, "UniqueIdentifier");
            if (!dr.IsDBNull(dr.GetOrdinal("HasAttachments"))) HasAttachments = dr.GetFieldType(dr.GetOrdinal("HasAttachments")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("HasAttachments"))) : dr.GetBoolean(dr.GetOrdinal("HasAttachments"));
            if (!dr.IsDBNull(dr.GetOrdinal("From"))) From = BaseEntity.GetString(dr, "From");
            if (!dr.IsDBNull(dr.GetOrdinal("ObjectReference"))) ObjectReference = BaseEntity.GetString(dr, "ObjectReference");
            if (!dr.IsDBNull(dr.GetOrdinal("MessageType"))) MessageType = (MessageTypeEnum)BaseEntity.GetInt32(dr, "MessageType");
            if (!dr.IsDBNull(dr.GetOrdinal("Subject"))) Subject = BaseEntity.GetString(dr, "Subject");
            if (!dr.IsDBNull(dr.GetOrdinal("MessageDate"))) MessageDate = BaseEntity.GetDateTime(dr, "MessageDate");
            if (!dr.IsDBNull(dr.GetOrdinal("MessageState"))) MessageState = (MessageStateEnum)BaseEntity.GetInt32(dr, "MessageState");
            if (!dr.IsDBNull(dr.GetOrdinal("ProcedureUniqueIdentifier"))) ProcedureUniqueIdentifier = BaseEntity.GetString(dr, "ProcedureUniqueIdentifier");
            if (dr.HasColumn("Starred") && !dr.IsDBNull(dr.GetOrdinal("Starred"))) Starred = dr.GetFieldType(dr.GetOrdinal("Starred")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("Starred"))) : dr.GetBoolean(dr.GetOrdinal("Starred"));
            if (dr.HasColumn("StarredInFavoritesView") && !dr.IsDBNull(dr.GetOrdinal("StarredInFavoritesView"))) StarredInFavoritesView = dr.GetFieldType(dr.GetOrdinal("StarredInFavoritesView")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("StarredInFavoritesView"))) : dr.GetBoolean(dr.GetOrdinal("StarredInFavoritesView"));
            if (!dr.IsDBNull(dr.GetOrdinal("IsReply"))) IsReply = dr.GetFieldType(dr.GetOrdinal("IsReply")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsReply"))) : dr.GetBoolean(dr.GetOrdinal("IsReply"));
        }
    }
    #endregion
    #region MessageBoxSearchQueryResultSet
    public class MessageBoxSearchQueryResultSet : MessageBoxSearchQueryResultSetGenerated
    {
        
    }
    #endregion
}
