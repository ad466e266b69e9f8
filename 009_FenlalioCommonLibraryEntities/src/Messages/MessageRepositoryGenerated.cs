namespace Fenlalio.CommonLibrary.Entities.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Collections;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities.Documents;
    
    /// <summary>
    /// Generated abstract class <c>MessageRepositoryGenerated</c>. Data Access LayerInherits from EntityRepository for corresponding entity table. 
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MessageRepositoryGenerated : EntityRepository<Message>
    {
        #region Procedure Constants
        
        /// <summary>
        /// Generated constant PROC_INSERT for insert database stored procedures
        /// </summary>
        public const string PROC_INSERT = "dbo.MessageInsert";
        
        /// <summary>
        /// Generated constant PROC_UPDATE for update database stored procedures
        /// </summary>
        public const string PROC_UPDATE = "dbo.MessageUpdate";
        
        /// <summary>
        /// Generated constant PROC_DELETE for delete database stored procedures
        /// </summary>
        public const string PROC_DELETE = "dbo.MessageDelete";
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param key="databaseName">A valid databaseName for repository to use</param>
        public MessageRepositoryGenerated(string databaseName) : base(databaseName)
        {
        }

        #endregion

        #region Overriden Methods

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

        protected override bool ShouldIndexNIEData
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Retrieves objects which 2me referencing, which could be deleted based on cascadeDeleteLevel
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> result = new List<string>();
            return result;
        }
        #endregion //Overriden Methods

        #region Implementation
        
        /// <summary>
        /// AddCommonParameters for insert and update
        /// </summary>
        /// <param key="command"></param>
        /// <param key="entity"></param>
        private void AddCommonParameters(DbCommand command, Message entity, int mode)
        {
            if (mode == 2)//UPDATE
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));

            Database.AddInParameter(command, "UniqueIdentifier", DbType.Guid, GetDbValue(entity.UniqueIdentifier));
            Database.AddInParameter(command, "isSent", DbType.Boolean, GetDbValue(entity.isSent));
            Database.AddInParameter(command, "isRead", DbType.Boolean, GetDbValue(entity.isRead));
            Database.AddInParameter(command, "isSigned", DbType.Boolean, GetDbValue(entity.isSigned));
            Database.AddInParameter(command, "isPublic", DbType.Boolean, GetDbValue(entity.isPublic));
            Database.AddInParameter(command, "isReply", DbType.Boolean, GetDbValue(entity.isReply));
            Database.AddInParameter(command, "DisableReply", DbType.Boolean, GetDbValue(entity.DisableReply));
            Database.AddInParameter(command, "Market", DbType.String, GetDbValue(entity.Market));
            Database.AddInParameter(command, "SignedMessageFilename", DbType.String, GetDbValue(entity.SignedMessageFilename));
            Database.AddInParameter(command, "SignedMessageKey", DbType.String, GetDbValue(entity.SignedMessageKey));
            Database.AddInParameter(command, "SignatureKey", DbType.String, GetDbValue(entity.SignatureKey));
            Database.AddInParameter(command, "Subject", DbType.String, GetDbValue(entity.Subject));
            Database.AddInParameter(command, "HasAttachments", DbType.Boolean, GetDbValue(entity.HasAttachments));
            Database.AddInParameter(command, "EnableAttachments", DbType.Boolean, GetDbValue(entity.EnableAttachments));
            Database.AddInParameter(command, "ObjectReference", DbType.String, GetDbValue(entity.ObjectReference));
            Database.AddInParameter(command, "MessageType", DbType.Int32, GetDbValue(entity.MessageType));
            Database.AddInParameter(command, "MessageBody", DbType.String, GetDbValue(entity.MessageBody));
            Database.AddInParameter(command, "MessageDate", DbType.DateTime2, GetDbValue(entity.MessageDate));
            Database.AddInParameter(command, "SentByCompanyCode", DbType.String, GetDbValue(entity.SentByCompanyCode));
            Database.AddInParameter(command, "SentByUserCode", DbType.String, GetDbValue(entity.SentByUserCode));
            Database.AddInParameter(command, "SignedByUserCode", DbType.String, GetDbValue(entity.SignedByUserCode));
            Database.AddInParameter(command, "From", DbType.String, GetDbValue(entity.From));
            Database.AddInParameter(command, "FromFriendlyname", DbType.String, GetDbValue(entity.FromFriendlyname));
            Database.AddInParameter(command, "BuyerPPI", DbType.String, GetDbValue(entity.BuyerPPI));
            Database.AddInParameter(command, "SupplierPPI", DbType.String, GetDbValue(entity.SupplierPPI));
            Database.AddInParameter(command, "FirstViewerUserCode", DbType.String, GetDbValue(entity.FirstViewerUserCode));
            Database.AddInParameter(command, "FirstViewerDate", DbType.DateTime2, GetDbValue(entity.FirstViewerDate));
            Database.AddInParameter(command, "MessageSide", DbType.Int32, GetDbValue(entity.MessageSide));
            Database.AddInParameter(command, "SendOptions", DbType.Int32, GetDbValue(entity.SendOptions));
            Database.AddInParameter(command, "MessageState", DbType.Int32, GetDbValue(entity.MessageState));
            Database.AddInParameter(command, "ProcedureUniqueIdentifier", DbType.String, GetDbValue(entity.ProcedureUniqueIdentifier));
            Database.AddInParameter(command, "ProcedureReference", DbType.String, GetDbValue(entity.ProcedureReference));
            Database.AddInParameter(command, "ProcedureDescrition", DbType.String, GetDbValue(entity.ProcedureDescrition));
            Database.AddInParameter(command, "ProcedureLink", DbType.String, GetDbValue(entity.ProcedureLink));
            Database.AddInParameter(command, "AditionalInfo", DbType.String, GetDbValue(entity.AditionalInfo));
            Database.AddInParameter(command, "OriginalMessage", DbType.Int64, GetDbValue(entity.OriginalMessageId));
            Database.AddInParameter(command, "MessageRecipientsGroup", DbType.Int32, GetDbValue(entity.MessageRecipientsGroup));
            Database.AddInParameter(command, "AddQuestions", DbType.Boolean, GetDbValue(entity.AddQuestions));
            Database.AddInParameter(command, "DocumentRefID", DbType.String, GetDbValue(entity.DocumentRefID));
            Database.AddInParameter(command, "CopiedFromContractNotice", DbType.Boolean, GetDbValue(entity.CopiedFromContractNotice));
            Database.AddInParameter(command, "DeadlineToReplyDate", DbType.DateTime2, GetDbValue(entity.DeadlineToReplyDate));
            Database.AddInParameter(command, "AmendmentUniqueIdentifier", DbType.String, GetDbValue(entity.AmendmentUniqueIdentifier));
            Database.AddInParameter(command, "MessageBoxMessages", DbType.Int64, GetDbValue(entity.MessageBoxMessagesId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        
        /// <summary>
        /// Insert override to Save base method
        /// </summary>
        /// <param key="command"></param>
        /// <param key="entity"></param>
        protected override void AddInsertParameters(DbCommand command, Message entity)
        {
            AddCommonParameters(command, entity, mode: 1);
        }
        
        /// <summary>
        /// Update database call
        /// </summary>
        /// <param key="command"></param>
        /// <param key="entity"></param>
        protected override void AddUpdateParameters(DbCommand command, Message entity)
        {
            AddCommonParameters(command, entity, mode: 2);
        }

        /// <summary>
        /// Delete from database call
        /// </summary>
        /// <param key="command"></param>
        /// <param key="entity"></param>
        protected override void AddDeleteParameters(DbCommand command, Message entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(Message entity)
        {
        }

        protected override void OnBeforeUpdate(Message entity)
        {
        }

        /// <summary>
        /// Cascade save children of a Message
        /// </summary>
        /// <param key="entity">The Message to save children for</param>
        protected override void InsertChildren(Message entity)
        {
            if (entity.ReadersFilled) MessageReaderGenerated.Repository.Save(entity.Readers);
            if (entity.AttachmentsFilled) DocumentGenerated.Repository.Save(entity.Attachments);
            if (entity.RecipientsFilled) MessageRecipientGenerated.Repository.Save(entity.Recipients);
            if (entity.SignedMessageFilled) entity.SignedMessage.Persist();
            if (entity.QuestionsFilled) MessageQuestionGenerated.Repository.Save(entity.Questions);
            if (entity.AsynchronousDocumentFilled) entity.AsynchronousDocument.Persist();
        }
        
        /// <summary>
        /// Update any parents with this entities foreign key reference
        /// </summary>
        /// <param key="entity">The Message to save children for</param>
        public override void UpdateChildrenReference(Message entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.ReadersFilled)
                foreach (MessageReader child in entity.Readers)
                    child.MessageReadersId = entity.Id;
            if (entity.AttachmentsFilled)
                foreach (Document child in entity.Attachments)
                    child.MessageAttachmentsId = entity.Id;
            if (entity.RecipientsFilled)
                foreach (MessageRecipient child in entity.Recipients)
                    child.MessageRecipientsId = entity.Id;
            if (entity.SignedMessageFilled)
                entity.SignedMessage.MessageSignedMessageId = entity.Id;
            if (entity.QuestionsFilled)
                foreach (MessageQuestion child in entity.Questions)
                    child.MessageQuestionsId = entity.Id;
            if (entity.AsynchronousDocumentFilled)
                entity.AsynchronousDocument.MessageAsynchronousDocumentId = entity.Id;
        }
        
        /// <summary>
        /// Cascade save children of a Message
        /// </summary>
        /// <param key="entity">The Message to save children for</param>
        protected override void UpdateChildren(Message entity)
        {
            if (entity.ReadersFilled || entity.ReadersRemovedIdsFilled) MessageReaderGenerated.Repository.Save(entity.Readers);
            if (entity.AttachmentsFilled || entity.AttachmentsRemovedIdsFilled) DocumentGenerated.Repository.Save(entity.Attachments);
            if (entity.RecipientsFilled || entity.RecipientsRemovedIdsFilled) MessageRecipientGenerated.Repository.Save(entity.Recipients);
            if (entity.SignedMessageFilled) entity.SignedMessage.Persist();
            if (entity.QuestionsFilled || entity.QuestionsRemovedIdsFilled) MessageQuestionGenerated.Repository.Save(entity.Questions);
            if (entity.AsynchronousDocumentFilled) entity.AsynchronousDocument.Persist();
        }
        
        /// <summary>
        /// Cascade delete children of a Message
        /// </summary>
        /// <param key="entity">The Message to delete children for</param>
        protected override void DeleteChildren(Message entity)
        {
            if (entity != null && entity.Readers != null && entity.Readers.Count > 0)
            {
                entity.Readers.Clear();
                MessageReaderGenerated.Repository.Save(entity.Readers);
            }
            if (entity != null && entity.Attachments != null && entity.Attachments.Count > 0)
            {
                entity.Attachments.Clear();
                DocumentGenerated.Repository.Save(entity.Attachments);
            }
            if (entity != null && entity.Recipients != null && entity.Recipients.Count > 0)
            {
                entity.Recipients.Clear();
                MessageRecipientGenerated.Repository.Save(entity.Recipients);
            }
            if (entity.SignedMessage != null) entity.SignedMessage.Delete();
            if (entity != null && entity.Questions != null && entity.Questions.Count > 0)
            {
                entity.Questions.Clear();
                MessageQuestionGenerated.Repository.Save(entity.Questions);
            }
            if (entity.AsynchronousDocument != null) entity.AsynchronousDocument.Delete();
        }
        #endregion

        #region Partial Create Tables and CUD Method Names

        protected override InsertTable<Message> CreateInsertTable()
        {
            return new MessageInsertTable();
        }

        protected override UpdateTable<Message> CreateUpdateTable()
        {
            return new MessageUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[MessageBulkCUD]";
        }

        #endregion // Partial Create Tables and CUD Method Names

        /// <summary>
        /// Bulk Save Message by list range
        /// </summary>
        /// <param key="entities">the Message list to save</param>
        public override void Save(EntityList<Message> entities, bool isReferenceData)
        {
            BulkSave(entities, isReferenceData);
        }

        protected override void SaveChildren(EntityList<Message> entities)
        {
            EntityList<MessageReader> readerItems = new EntityList<MessageReader>();
            EntityList<Document> attachmentsItems = new EntityList<Document>();
            EntityList<MessageRecipient> recipientsItems = new EntityList<MessageRecipient>();
            EntityList<Document> signedMessageItems = new EntityList<Document>();
            EntityList<MessageQuestion> questionsItems = new EntityList<MessageQuestion>();
            EntityList<DocumentAsync> asynchronousDocumentItems = new EntityList<DocumentAsync>();
            foreach (Message entity in entities)
            {
                UpdateChildrenReference(entity);
                if (entity.ReadersFilled) readerItems.AddRange(entity.Readers);
                if (entity.ReadersRemovedIdsFilled) readerItems.RemovedIds.AddRange(entity.Readers.RemovedIds);
                if (entity.AttachmentsFilled) attachmentsItems.AddRange(entity.Attachments);
                if (entity.AttachmentsRemovedIdsFilled) attachmentsItems.RemovedIds.AddRange(entity.Attachments.RemovedIds);
                if (entity.RecipientsFilled) recipientsItems.AddRange(entity.Recipients);
                if (entity.RecipientsRemovedIdsFilled) recipientsItems.RemovedIds.AddRange(entity.Recipients.RemovedIds);
                if (entity.SignedMessageFilled) signedMessageItems.Add(entity.SignedMessage);
                if (entity.QuestionsFilled) questionsItems.AddRange(entity.Questions);
                if (entity.QuestionsRemovedIdsFilled) questionsItems.RemovedIds.AddRange(entity.Questions.RemovedIds);
                if (entity.AsynchronousDocumentFilled) asynchronousDocumentItems.Add(entity.AsynchronousDocument);
            }
            if (readerItems.Count > 0 || readerItems.RemovedIds.Count > 0)
                MessageReaderGenerated.Repository.Save(readerItems);
            if (attachmentsItems.Count > 0 || attachmentsItems.RemovedIds.Count > 0)
                DocumentGenerated.Repository.Save(attachmentsItems);
            if (recipientsItems.Count > 0 || recipientsItems.RemovedIds.Count > 0)
                MessageRecipientGenerated.Repository.Save(recipientsItems);
            if (signedMessageItems.Count > 0 || signedMessageItems.RemovedIds.Count > 0)
                DocumentGenerated.Repository.Save(signedMessageItems);
            if (questionsItems.Count > 0 || questionsItems.RemovedIds.Count > 0)
                MessageQuestionGenerated.Repository.Save(questionsItems);
            if (asynchronousDocumentItems.Count > 0 || asynchronousDocumentItems.RemovedIds.Count > 0)
                DocumentAsyncGenerated.Repository.Save(asynchronousDocumentItems);
        }
        public virtual CountMessagesReceivedByBuyerPPIQueryResultSet CountMessagesReceivedByBuyerPPI(CountMessagesReceivedByBuyerPPIQueryParameters args)
        {
            return CountMessagesReceivedByBuyerPPI(args, false);
        }

        public virtual CountMessagesReceivedByBuyerPPIQueryResultSet CountMessagesReceivedByBuyerPPI(CountMessagesReceivedByBuyerPPIQueryParameters args, bool ignoreCaches)
        {
                CountMessagesReceivedByBuyerPPIQueryResultSet resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("BuyerPPI", DbType.String, GetDbValue(args.BuyerPPI, args.AddJokerCharToTextFields));
                resultSet = GetCustom<CountMessagesReceivedByBuyerPPIQueryResultSet>(parameters, "[dbo].[MessageCountMessagesReceivedByBuyerPPI]", ignoreCaches);
                return resultSet;
        }

        public virtual CountSentOrReceivedMessagesByOwnerCodeQueryResultSet CountSentOrReceivedMessagesByOwnerCode(System.String OwnerCode, System.Boolean isSent)
        {
            return CountSentOrReceivedMessagesByOwnerCode(OwnerCode, isSent, false);
        }

        public virtual CountSentOrReceivedMessagesByOwnerCodeQueryResultSet CountSentOrReceivedMessagesByOwnerCode(System.String OwnerCode, System.Boolean isSent, bool ignoreCaches)
        {
                CountSentOrReceivedMessagesByOwnerCodeQueryResultSet resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("OwnerCode", DbType.String, GetDbValue(OwnerCode));
                parameters.AddInParameter("isSent", DbType.Boolean, GetDbValue(isSent));
                resultSet = GetCustom<CountSentOrReceivedMessagesByOwnerCodeQueryResultSet>(parameters, "[dbo].[MessageCountSentOrReceivedMessagesByOwnerCode]", ignoreCaches);
                return resultSet;
        }

        public virtual GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet GetLastMessageReceivedDateTimeByBuyerPPI(GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters args)
        {
            return GetLastMessageReceivedDateTimeByBuyerPPI(args, false);
        }

        public virtual GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet GetLastMessageReceivedDateTimeByBuyerPPI(GetLastMessageReceivedDateTimeByBuyerPPIQueryParameters args, bool ignoreCaches)
        {
                GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("BuyerPPI", DbType.String, GetDbValue(args.BuyerPPI, args.AddJokerCharToTextFields));
                resultSet = GetCustom<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet>(parameters, "[dbo].[MessageGetLastMessageReceivedDateTimeByBuyerPPI]", ignoreCaches);
                return resultSet;
        }

        public virtual GetLastMessageSentDateTimeByBuyerPPIQueryResultSet GetLastMessageSentDateTimeByBuyerPPI(GetLastMessageSentDateTimeByBuyerPPIQueryParameters args)
        {
            return GetLastMessageSentDateTimeByBuyerPPI(args, false);
        }

        public virtual GetLastMessageSentDateTimeByBuyerPPIQueryResultSet GetLastMessageSentDateTimeByBuyerPPI(GetLastMessageSentDateTimeByBuyerPPIQueryParameters args, bool ignoreCaches)
        {
                GetLastMessageSentDateTimeByBuyerPPIQueryResultSet resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("BuyerPPI", DbType.String, GetDbValue(args.BuyerPPI, args.AddJokerCharToTextFields));
                resultSet = GetCustom<GetLastMessageSentDateTimeByBuyerPPIQueryResultSet>(parameters, "[dbo].[MessageGetLastMessageSentDateTimeByBuyerPPI]", ignoreCaches);
                return resultSet;
        }

        public virtual EntityList<Message> GetMessageByGuid()
        {
            return GetMessageByGuid(false);
        }

        public virtual EntityList<Message> GetMessageByGuid(bool ignoreCaches)
        {
            return GetMessageByGuid(null, null, false);
        }

        public virtual EntityList<Message> GetMessageByGuid(System.Guid? UniqueIdentifier)
        {
            return GetMessageByGuid(UniqueIdentifier, null, false);
        }

        public virtual EntityList<Message> GetMessageByGuid(System.Guid? UniqueIdentifier, bool? GetAuditFields)
        {
            return GetMessageByGuid(UniqueIdentifier, GetAuditFields, false);
        }

        public virtual EntityList<Message> GetMessageByGuid(System.Guid? UniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
        {
                EntityList<Message> entities;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("UniqueIdentifier", DbType.Guid, GetDbValue(UniqueIdentifier));
                if (GetAuditFields.HasValue && GetAuditFields.Value)
                    entities = GetCustomList(parameters, "[dbo].[MessageGetMessageByGuid]", ignoreCaches, true);
                else
                    entities = GetCustomList(parameters, "[dbo].[MessageGetMessageByGuidWithoutAuditFields]", ignoreCaches, false);
                return entities;
        }

        public virtual Message GetMessageByIdAndCompany()
        {
            return GetMessageByIdAndCompany(false);
        }

        public virtual Message GetMessageByIdAndCompany(bool ignoreCaches)
        {
            return GetMessageByIdAndCompany(null, null, null, false);
        }

        public virtual Message GetMessageByIdAndCompany(System.Int64? MessageId, System.String CurrentCompanyCode)
        {
            return GetMessageByIdAndCompany(MessageId, CurrentCompanyCode, null, false);
        }

        public virtual Message GetMessageByIdAndCompany(System.Int64? MessageId, System.String CurrentCompanyCode, bool? GetAuditFields)
        {
            return GetMessageByIdAndCompany(MessageId, CurrentCompanyCode, GetAuditFields, false);
        }

        public virtual Message GetMessageByIdAndCompany(System.Int64? MessageId, System.String CurrentCompanyCode, bool? GetAuditFields, bool ignoreCaches)
        {
                Message entity;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));
                parameters.AddInParameter("CurrentCompanyCode", DbType.String, GetDbValue(CurrentCompanyCode));
                if (GetAuditFields.HasValue && GetAuditFields.Value)
                    entity = GetCustom(parameters, "[dbo].[MessageGetMessageByIdAndCompany]", ignoreCaches, true);
                else
                    entity = GetCustom(parameters, "[dbo].[MessageGetMessageByIdAndCompanyWithoutAuditFields]", ignoreCaches, false);
                return entity;
        }

        public virtual GetMessageInfoByIdQueryQueryResultSet GetMessageInfoByIdQuery()
        {
            return GetMessageInfoByIdQuery(null, false);
        }

        public virtual GetMessageInfoByIdQueryQueryResultSet GetMessageInfoByIdQuery(System.Int64? MessageId)
        {
            return GetMessageInfoByIdQuery(MessageId, false);
        }

        public virtual GetMessageInfoByIdQueryQueryResultSet GetMessageInfoByIdQuery(System.Int64? MessageId, bool ignoreCaches)
        {
                GetMessageInfoByIdQueryQueryResultSet resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));
                resultSet = GetCustom<GetMessageInfoByIdQueryQueryResultSet>(parameters, "[dbo].[MessageGetMessageInfoByIdQuery]", ignoreCaches);
                return resultSet;
        }

        public virtual PagedList<GetMessagesByMessageBoxAddressQueryResultSet> GetMessagesByMessageBoxAddress(GetMessagesByMessageBoxAddressQueryParameters args)
        {
            return GetMessagesByMessageBoxAddress(args, false);
        }

        public virtual PagedList<GetMessagesByMessageBoxAddressQueryResultSet> GetMessagesByMessageBoxAddress(GetMessagesByMessageBoxAddressQueryParameters args, bool ignoreCaches)
        {
                PagedList<GetMessagesByMessageBoxAddressQueryResultSet> resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageBoxAddress", DbType.String, GetDbValue(args.MessageBoxAddress, args.AddJokerCharToTextFields));
                parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
                parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? long.MaxValue, args.AddJokerCharToTextFields));
                resultSet = GetCustomList<GetMessagesByMessageBoxAddressQueryResultSet>(parameters, "[dbo].[MessageGetMessagesByMessageBoxAddress]", ignoreCaches);
                return resultSet;
        }

        public virtual PagedList<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet> GetMessagesByMessageBoxAddressAndMessageType(GetMessagesByMessageBoxAddressAndMessageTypeQueryParameters args)
        {
            return GetMessagesByMessageBoxAddressAndMessageType(args, false);
        }

        public virtual PagedList<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet> GetMessagesByMessageBoxAddressAndMessageType(GetMessagesByMessageBoxAddressAndMessageTypeQueryParameters args, bool ignoreCaches)
        {
                PagedList<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet> resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageBoxAddress", DbType.String, GetDbValue(args.MessageBoxAddress, args.AddJokerCharToTextFields));
                parameters.AddInParameter("MessageType", DbType.Int32, GetDbValue(args.MessageType, args.AddJokerCharToTextFields));
                parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
                parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? long.MaxValue, args.AddJokerCharToTextFields));
                resultSet = GetCustomList<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSet>(parameters, "[dbo].[MessageGetMessagesByMessageBoxAddressAndMessageType]", ignoreCaches);
                return resultSet;
        }

        public virtual PagedList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet> GetMessagesByMessageBoxAddressAndNotFromMessageTypes(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParameters args)
        {
            return GetMessagesByMessageBoxAddressAndNotFromMessageTypes(args, false);
        }

        public virtual PagedList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet> GetMessagesByMessageBoxAddressAndNotFromMessageTypes(GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParameters args, bool ignoreCaches)
        {
                PagedList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet> resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageBoxAddress", DbType.String, GetDbValue(args.MessageBoxAddress, args.AddJokerCharToTextFields));
                parameters.AddInParameter("MessageTypes", DbType.Object, GetDbValue(args.MessageTypes, args.AddJokerCharToTextFields));
                if(args.MessageTypes == null || args.MessageTypes.Count == 0)
                    parameters.Last().Value = null;
                parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
                parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? long.MaxValue, args.AddJokerCharToTextFields));
                resultSet = GetCustomList<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet>(parameters, "[dbo].[MessageGetMessagesByMessageBoxAddressAndNotFromMessageTypes]", ignoreCaches);
                return resultSet;
        }

        public virtual GetMessagesNotRepliedCountQueryResultSet GetMessagesNotRepliedCount(System.String MessageBoxAddress, Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum MessageSide, Fenlalio.CommonLibrary.Entities.Messages.MessageTypeEnum MessageType)
        {
            return GetMessagesNotRepliedCount(MessageBoxAddress, MessageSide, MessageType, false);
        }

        public virtual GetMessagesNotRepliedCountQueryResultSet GetMessagesNotRepliedCount(System.String MessageBoxAddress, Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum MessageSide, Fenlalio.CommonLibrary.Entities.Messages.MessageTypeEnum MessageType, bool ignoreCaches)
        {
                GetMessagesNotRepliedCountQueryResultSet resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageBoxAddress", DbType.String, GetDbValue(MessageBoxAddress));
                parameters.AddInParameter("MessageSide", DbType.Int32, GetDbValue(MessageSide));
                parameters.AddInParameter("MessageType", DbType.Int32, GetDbValue(MessageType));
                resultSet = GetCustom<GetMessagesNotRepliedCountQueryResultSet>(parameters, "[dbo].[MessageGetMessagesNotRepliedCount]", ignoreCaches);
                return resultSet;
        }

        public virtual Message GetPublicMessageById()
        {
            return GetPublicMessageById(false);
        }

        public virtual Message GetPublicMessageById(bool ignoreCaches)
        {
            return GetPublicMessageById(null, null, false);
        }

        public virtual Message GetPublicMessageById(System.Int64? MessageId)
        {
            return GetPublicMessageById(MessageId, null, false);
        }

        public virtual Message GetPublicMessageById(System.Int64? MessageId, bool? GetAuditFields)
        {
            return GetPublicMessageById(MessageId, GetAuditFields, false);
        }

        public virtual Message GetPublicMessageById(System.Int64? MessageId, bool? GetAuditFields, bool ignoreCaches)
        {
                Message entity;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));
                if (GetAuditFields.HasValue && GetAuditFields.Value)
                    entity = GetCustom(parameters, "[dbo].[MessageGetPublicMessageById]", ignoreCaches, true);
                else
                    entity = GetCustom(parameters, "[dbo].[MessageGetPublicMessageByIdWithoutAuditFields]", ignoreCaches, false);
                return entity;
        }

        public virtual HasAccessToMessageQueryResultSet HasAccessToMessage(System.String MessageUID, System.String CompanyCode, System.String UserCode)
        {
            return HasAccessToMessage(MessageUID, CompanyCode, UserCode, false);
        }

        public virtual HasAccessToMessageQueryResultSet HasAccessToMessage(System.String MessageUID, System.String CompanyCode, System.String UserCode, bool ignoreCaches)
        {
                HasAccessToMessageQueryResultSet resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageUID", DbType.String, GetDbValue(MessageUID));
                parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
                parameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
                resultSet = GetCustom<HasAccessToMessageQueryResultSet>(parameters, "[dbo].[MessageHasAccessToMessage]", ignoreCaches);
                return resultSet;
        }

        public virtual Message GetMessageByIdAndOwner(GetMessageByIdAndOwnerQueryParameters args)
        {
            return GetMessageByIdAndOwner(args, false);
        }

        public virtual Message GetMessageByIdAndOwner(GetMessageByIdAndOwnerQueryParameters args, bool ignoreCaches)
        {
                Message entity;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageId", DbType.Int64, GetDbValue(args.MessageId, args.AddJokerCharToTextFields));
                parameters.AddInParameter("CurrentUserCode", DbType.String, GetDbValue(args.CurrentUserCode, args.AddJokerCharToTextFields));
                parameters.AddInParameter("CurrentCompanyCode", DbType.String, GetDbValue(args.CurrentCompanyCode, args.AddJokerCharToTextFields));
                if(args.GetAuditFields != null && args.GetAuditFields.Value)
                    entity = GetCustom(parameters, "[dbo].[MessageGetMessageByIdAndOwner]", ignoreCaches, true);
                else
                    entity = GetCustom(parameters, "[dbo].[MessageGetMessageByIdAndOwnerWithoutAuditFields]", ignoreCaches, false);
                return entity;
        }

        public virtual PagedList<HorizontalTimeLineOpportunityDossierMessageTypesQueryResultSet> HorizontalTimeLineOpportunityDossierMessageTypes(System.Int64 OpportunityDossierId)
        {
            return HorizontalTimeLineOpportunityDossierMessageTypes(OpportunityDossierId, false);
        }

        public virtual PagedList<HorizontalTimeLineOpportunityDossierMessageTypesQueryResultSet> HorizontalTimeLineOpportunityDossierMessageTypes(System.Int64 OpportunityDossierId, bool ignoreCaches)
        {
                PagedList<HorizontalTimeLineOpportunityDossierMessageTypesQueryResultSet> resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("OpportunityDossierId", DbType.Int64, GetDbValue(OpportunityDossierId));
                resultSet = GetCustomList<HorizontalTimeLineOpportunityDossierMessageTypesQueryResultSet>(parameters, "[dbo].[MessageHorizontalTimeLineOpportunityDossierMessageTypes]", ignoreCaches);
                return resultSet;
        }

        public virtual PagedList<VSAMessagesCountByCompanyCodeAndStateQueryResultSet> VSAMessagesCountByCompanyCodeAndState(VSAMessagesCountByCompanyCodeAndStateQueryParameters args)
        {
            return VSAMessagesCountByCompanyCodeAndState(args, false);
        }

        public virtual PagedList<VSAMessagesCountByCompanyCodeAndStateQueryResultSet> VSAMessagesCountByCompanyCodeAndState(VSAMessagesCountByCompanyCodeAndStateQueryParameters args, bool ignoreCaches)
        {
                PagedList<VSAMessagesCountByCompanyCodeAndStateQueryResultSet> resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("CurrentCompanyCode", DbType.String, GetDbValue(args.CurrentCompanyCode, args.AddJokerCharToTextFields));
                parameters.AddInParameter("MessageState", DbType.Int32, GetDbValue(args.MessageState, args.AddJokerCharToTextFields));
                parameters.AddInParameter("MessageType", DbType.Int32, GetDbValue(args.MessageType, args.AddJokerCharToTextFields));
                parameters.AddInParameter("FromDate", DbType.DateTime2, GetDbValue(args.FromDate, args.AddJokerCharToTextFields));
                parameters.AddInParameter("ToDate", DbType.DateTime2, GetDbValue(args.ToDate, args.AddJokerCharToTextFields));
                parameters.AddInParameter("MaxResults", DbType.Int32, GetDbValue(args.MaxResults, args.AddJokerCharToTextFields));
                parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
                parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? long.MaxValue, args.AddJokerCharToTextFields));
                resultSet = GetCustomList<VSAMessagesCountByCompanyCodeAndStateQueryResultSet>(parameters, "[dbo].[MessageVSAMessagesCountByCompanyCodeAndState]", ignoreCaches);
                return resultSet;
        }

        public virtual PagedList<VSAMessagesCountTotalUnreadByCompanyCodeQueryResultSet> VSAMessagesCountTotalUnreadByCompanyCode(VSAMessagesCountTotalUnreadByCompanyCodeQueryParameters args)
        {
            return VSAMessagesCountTotalUnreadByCompanyCode(args, false);
        }

        public virtual PagedList<VSAMessagesCountTotalUnreadByCompanyCodeQueryResultSet> VSAMessagesCountTotalUnreadByCompanyCode(VSAMessagesCountTotalUnreadByCompanyCodeQueryParameters args, bool ignoreCaches)
        {
                PagedList<VSAMessagesCountTotalUnreadByCompanyCodeQueryResultSet> resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("CurrentCompanyCode", DbType.String, GetDbValue(args.CurrentCompanyCode, args.AddJokerCharToTextFields));
                parameters.AddInParameter("FromDate", DbType.DateTime2, GetDbValue(args.FromDate, args.AddJokerCharToTextFields));
                parameters.AddInParameter("ToDate", DbType.DateTime2, GetDbValue(args.ToDate, args.AddJokerCharToTextFields));
                parameters.AddInParameter("MaxResults", DbType.Int32, GetDbValue(args.MaxResults, args.AddJokerCharToTextFields));
                resultSet = GetCustomList<VSAMessagesCountTotalUnreadByCompanyCodeQueryResultSet>(parameters, "[dbo].[MessageVSAMessagesCountTotalUnreadByCompanyCode]", ignoreCaches);
                return resultSet;
        }
        
        public override Message GetById(System.Int64 Id)
        {
            return GetById(Id, null, false);
        }

        public override Message GetById(System.Int64 Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override Message GetById(System.Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
                Message entity;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
                if (GetAuditFields.HasValue && GetAuditFields.Value)
                    entity = GetCustom(parameters, "[dbo].[MessageGetById]", ignoreCaches, true);
                else
                    entity = GetCustom(parameters, "[dbo].[MessageGetByIdWithoutAuditFields]", ignoreCaches, false);
                return entity;
        }

        public virtual EntityList<Message> GetByIds(EntityIdListDataRecord MessageIds)
        {
            return GetByIds(MessageIds, null, false);
        }

        public virtual EntityList<Message> GetByIds(EntityIdListDataRecord MessageIds, bool? GetAuditFields)
        {
            return GetByIds(MessageIds, GetAuditFields, false);
        }

        public virtual EntityList<Message> GetByIds(EntityIdListDataRecord MessageIds, bool? GetAuditFields, bool ignoreCaches)
        {
                EntityList<Message> entities;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageIds", DbType.Object, GetDbValue(MessageIds));
                if (MessageIds == null)
                    parameters.Last().Value = null;
                if (GetAuditFields.HasValue && GetAuditFields.Value)
                    entities = GetCustomList(parameters, "[dbo].[MessageGetByIds]", ignoreCaches, true);
                else
                    entities = GetCustomList(parameters, "[dbo].[MessageGetByIdsWithoutAuditFields]", ignoreCaches, false);
                return entities;
        }

        public virtual PagedList<GetAllMessageIdsQueryResultSet> GetAllMessageIds()
        {
            return GetAllMessageIds(null, null, false);
        }

        public virtual PagedList<GetAllMessageIdsQueryResultSet> GetAllMessageIds(System.Int64? StartIdx, System.Int64? EndIdx)
        {
            return GetAllMessageIds(StartIdx, EndIdx, false);
        }

        public virtual PagedList<GetAllMessageIdsQueryResultSet> GetAllMessageIds(System.Int64? StartIdx, System.Int64? EndIdx, bool ignoreCaches)
        {
                PagedList<GetAllMessageIdsQueryResultSet> resultSet;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx??1));
                parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx??long.MaxValue));
                resultSet = GetCustomList<GetAllMessageIdsQueryResultSet>(parameters, "[dbo].[MessageGetAllMessageIds]", ignoreCaches);
                return resultSet;
        }

        public int PerformanceDelete(long id2Remove)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MessageIds2Remove", DbType.Object, new EntityIdListDataRecord(){id2Remove});
            return ExecuteNonQuery(parameters, "[dbo].[MessageMessagePerformanceDelete]");
        }

        public int PerformanceDelete(EntityIdListDataRecord messageIds2Remove)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MessageIds2Remove", DbType.Object, messageIds2Remove);
            if(messageIds2Remove == null || messageIds2Remove.Count == 0)
                parameters.Last().Value = null;
            return ExecuteNonQuery(parameters, "[dbo].[MessageMessagePerformanceDelete]");
        }

        public virtual EntityList<Message> ByMessageBoxMessages(long MessageBoxId)
        {
            return ByMessageBoxMessages(MessageBoxId, null, false);
        }

        public virtual EntityList<Message> ByMessageBoxMessages(long MessageBoxId, bool? GetAuditFields)
        {
            return ByMessageBoxMessages(MessageBoxId, GetAuditFields, false);
        }

        public virtual EntityList<Message> ByMessageBoxMessages(long MessageBoxId, bool? GetAuditFields, bool ignoreCaches)
        {
                EntityList<Message> entities;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageBoxId", DbType.Int64, GetDbValue(MessageBoxId));
                if (GetAuditFields.HasValue && GetAuditFields.Value)
                    entities = GetCustomList(parameters, "[dbo].[MessageByMessageBoxMessages]", ignoreCaches, true);
                else
                    entities = GetCustomList(parameters, "[dbo].[MessageByMessageBoxMessagesWithoutAuditFields]", ignoreCaches, false);
                return entities;
        }
        
        public virtual EntityList<Message> GetByOriginalMessage(long OriginalMessageId)
        {
            return GetByOriginalMessage(OriginalMessageId, null, false);
        }

        public virtual EntityList<Message> GetByOriginalMessage(long OriginalMessageId, bool? GetAuditFields)
        {
            return GetByOriginalMessage(OriginalMessageId, GetAuditFields, false);
        }

        public virtual EntityList<Message> GetByOriginalMessage(long OriginalMessageId, bool? GetAuditFields, bool ignoreCaches)
        {
                EntityList<Message> entities;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("OriginalMessageId", DbType.Int64, GetDbValue(OriginalMessageId));
                if (GetAuditFields.HasValue && GetAuditFields.Value)
                    entities = GetCustomList(parameters, "[dbo].[MessageGetByOriginalMessage]", ignoreCaches, true);
                else
                    entities = GetCustomList(parameters, "[dbo].[MessageGetByOriginalMessageWithoutAuditFields]", ignoreCaches, false);
                return entities;
        }
        
        public virtual EntityList<Message> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<Message> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<Message> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
                EntityList<Message> entities;
                if (GetAuditFields.HasValue && GetAuditFields.Value)
                    entities = GetCustomList("[dbo].[MessageGetAll]", ignoreCaches, true);
                else
                    entities = GetCustomList("[dbo].[MessageGetAllWithoutAuditFields]", ignoreCaches, false);
                return entities;
        }
        
        public virtual EntityList<Message> BulkLoad(EntityIdListDataRecord MessageIds, System.Int64? StartIdx, System.Int64? EndIdx)
        {
            return BulkLoad(MessageIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<Message> BulkLoad(EntityIdListDataRecord MessageIds, System.Int64? StartIdx, System.Int64? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(MessageIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<Message> BulkLoad(EntityIdListDataRecord MessageIds, System.Int64? StartIdx, System.Int64? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
                EntityList<Message> entities;
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                parameters.AddInParameter("MessageIds", DbType.Object, GetDbValue(MessageIds));
                if (MessageIds == null)
                    parameters.Last().Value = null;
                parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx??1));
                parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx??long.MaxValue));
                if (GetAuditFields.HasValue && GetAuditFields.Value)
                    entities = GetCustomList(parameters, "[dbo].[MessageBulkLoad]", ignoreCaches, true);
                else
                    entities = GetCustomList(parameters, "[dbo].[MessageBulkLoadWithoutAuditFields]", ignoreCaches, false);
                return entities;
        }
    }
}
