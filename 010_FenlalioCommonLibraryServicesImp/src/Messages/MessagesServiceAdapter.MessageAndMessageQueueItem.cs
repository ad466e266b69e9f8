/*
 * Converts message data between service data contracts and domain entities: Message goes from
 * contract to entity only, while MessageQueueItem goes both ways and also into a separate create
 * contract. Each single-item converter returns null for null input; otherwise it builds a new
 * object and copies fields across. Fields under a null check are copied only when the source holds
 * a value, so the new object keeps its own default for them. Nested values go through other
 * Transform overloads, including ones on DocumentsServiceAdapter and CommonServiceAdapter. The
 * list overloads hand the matching single-item method to base-class helpers, which apply it to the
 * collection.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using System;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : SOA.ServiceAdapterBase
    {

        #region Message

        /// <summary>
        /// Builds a Message from its contract, or returns null when dc is null. The Id check is the
        /// only branch that affects entity state. Every other step copies or converts a field, so
        /// adding a contract field means adding a matching copy here.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Messages.Message Transform(Contracts.Messages.MessageDataContract dc)
		{ 
            Fenlalio.CommonLibrary.Entities.Messages.Message entity = null;
            if (dc != null) 
            { 
                entity = new Fenlalio.CommonLibrary.Entities.Messages.Message();
                entity.InternalUID = dc.InternalUID;
                // The check reads dc.Id directly, before entity.Id is assigned further down. For
                // example, Id 42 calls MarkOld, while Id 0 or a negative Id skips it and leaves
                // the entity in whatever state a new Message starts in.
                if (dc.Id > 0)
                {
                    entity.MarkOld();
                }

                entity.UniqueIdentifier = dc.UniqueIdentifier;
                // These flags are copied without a null check, so the contract value always
                // overwrites the entity's default.
                entity.isSent = dc.isSent;
                entity.isRead = dc.isRead;
                entity.isSigned = dc.isSigned;
                
                // When the contract value is null, the assignment is skipped rather than writing
                // null, so the entity keeps whatever its constructor set.
                if (dc.isPublic != null)
                {
                    entity.isPublic = dc.isPublic;
                }           
                
                entity.isReply = dc.isReply;

                entity.DisableReply = dc.DisableReply;

                if (dc.ShouldCreateReceipt != null)
                {
                    entity.ShouldCreateReceipt = dc.ShouldCreateReceipt;
                }           
                
                entity.Market = dc.Market;
                
                if (dc.SignedMessageFilename != null)
                {
                    entity.SignedMessageFilename = dc.SignedMessageFilename;
                }           
                
                if (dc.SignedMessageKey != null)
                {
                    entity.SignedMessageKey = dc.SignedMessageKey;
                }           
                
                if (dc.SignatureKey != null)
                {
                    entity.SignatureKey = dc.SignatureKey;
                }           
                
                if (dc.Subject != null)
                {
                    entity.Subject = dc.Subject;
                }           
                
                entity.HasAttachments = dc.HasAttachments;

                entity.EnableAttachments = dc.EnableAttachments;
                
                if (dc.ObjectReference != null)
                {
                    entity.ObjectReference = dc.ObjectReference;
                }           
                
                // MessageType, SendOptions, MessageState and Recipients are passed to their
                // converters without a null check, so null handling for them rests with those
                // overloads.
                entity.MessageType = Transform( dc.MessageType ) ;
                
                if (dc.MessageBody != null)
                {
                    entity.MessageBody = dc.MessageBody;
                }           
                
                if (dc.MessageDate != null)
                {
                    entity.MessageDate = dc.MessageDate;
                }           
                
                if (dc.SentByCompanyCode != null)
                {
                    entity.SentByCompanyCode = dc.SentByCompanyCode;
                }           
                
                if (dc.SentByUserCode != null)
                {
                    entity.SentByUserCode = dc.SentByUserCode;
                }           
                
                if (dc.SignedByUserCode != null)
                {
                    entity.SignedByUserCode = dc.SignedByUserCode;
                }           
                
                // From and FromFriendlyname are assigned as they stand, so a null in the contract
                // becomes a null on the entity.
                entity.From = dc.From;

                entity.FromFriendlyname = dc.FromFriendlyname;
                
                if (dc.BuyerPPI != null)
                {
                    entity.BuyerPPI = dc.BuyerPPI;
                }           
                
                if (dc.SupplierPPI != null)
                {
                    entity.SupplierPPI = dc.SupplierPPI;
                }           
                
                if (dc.FirstViewerUserCode != null)
                {
                    entity.FirstViewerUserCode = dc.FirstViewerUserCode;
                }           
                
                if (dc.FirstViewerDate != null)
                {
                    entity.FirstViewerDate = dc.FirstViewerDate;
                }           
                
                // Unlike MessageType, MessageSide is converted only when present, so a null side
                // never reaches its converter.
                if (dc.MessageSide != null)
                {
                    entity.MessageSide = Transform( dc.MessageSide ) ;
                }           
                
                entity.SendOptions = Transform( dc.SendOptions ) ;
                
                entity.MessageState = Transform( dc.MessageState ) ;
                
                if (dc.ProcedureUniqueIdentifier != null)
                {
                    entity.ProcedureUniqueIdentifier = dc.ProcedureUniqueIdentifier;
                }           
                
                if (dc.ProcedureReference != null)
                {
                    entity.ProcedureReference = dc.ProcedureReference;
                }           
                
                if (dc.ProcedureDescrition != null)
                {
                    entity.ProcedureDescrition = dc.ProcedureDescrition;
                }           
                
                if (dc.ProcedureLink != null)
                {
                    entity.ProcedureLink = dc.ProcedureLink;
                }           
                
                if (dc.AditionalInfo != null)
                {
                    entity.AditionalInfo = dc.AditionalInfo;
                }           
                
                // Recipients is a collection, so this resolves to a list overload that converts
                // each recipient in turn.
                entity.Recipients = Transform( dc.Recipients ) ;
                
                if (dc.SignedMessage != null)
                {
                    // Signed and asynchronous documents are converted by the documents adapter,
                    // not by an overload in this class.
                    entity.SignedMessage = Documents.DocumentsServiceAdapter.Transform( dc.SignedMessage ) ;
                }           
                
                if (dc.OriginalMessageId != null)
                {
                    entity.OriginalMessageId = dc.OriginalMessageId;
                }           
                
                if (dc.MessageRecipientsGroup != null)
                {
                    // The recipients group and the questions are converted by their own overloads,
                    // and only when the contract supplies them.
                    entity.MessageRecipientsGroup = Transform( dc.MessageRecipientsGroup ) ;
                }           
                
                if (dc.AddQuestions != null)
                {
                    entity.AddQuestions = dc.AddQuestions;
                }           
                
                if (dc.Questions != null)
                {
                    entity.Questions = Transform( dc.Questions ) ;
                }           
                
                if (dc.ShouldValidateQuestionsFields != null)
                {
                    entity.ShouldValidateQuestionsFields = dc.ShouldValidateQuestionsFields;
                }           
                
                if (dc.DocumentRefID != null)
                {
                    entity.DocumentRefID = dc.DocumentRefID;
                }           
                
                if (dc.CopiedFromContractNotice != null)
                {
                    entity.CopiedFromContractNotice = dc.CopiedFromContractNotice;
                }           
                
                if (dc.DeadlineToReplyDate != null)
                {
                    entity.DeadlineToReplyDate = dc.DeadlineToReplyDate;
                }           
                
                if (dc.AsynchronousDocument != null)
                {
                    entity.AsynchronousDocument = Documents.DocumentsServiceAdapter.Transform( dc.AsynchronousDocument ) ;
                }           
                
                if (dc.AmendmentUniqueIdentifier != null)
                {
                    entity.AmendmentUniqueIdentifier = dc.AmendmentUniqueIdentifier;
                }           
                
                // Id is copied after all other fields, but the MarkOld decision above already used
                // dc.Id, so moving this line does not change that branch.
                entity.Id = dc.Id;

                if (dc.MessageBoxMessagesId != null)
                {
                    entity.MessageBoxMessagesId = dc.MessageBoxMessagesId;
                }           
                
                // VersionNumber is carried back onto the entity; the entity-to-contract converters
                // below do not assign it directly.
                entity.VersionNumber = dc.VersionNumber;
			} 
			return entity; 
		} 

        /// <summary>
        /// The method group Transform resolves to the MessageDataContract-to-Message overload,
        /// because that is the signature the helper's delegate parameter expects.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Messages.Message> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Messages.Message, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageDataContract>(dcs, Transform);
        }

        #endregion //Message
        #region MessageQueueItem

        /// <summary>
        /// Builds a MessageQueueItem contract from the entity, or returns null when ent is null.
        /// This direction calls no MarkOld and sets no VersionNumber directly. Audit fields are
        /// handed to SOAAdapter instead.
        /// </summary>
        public static Contracts.Messages.MessageQueueItemDataContract Transform(Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem ent)
        { 
            Contracts.Messages.MessageQueueItemDataContract dataContract = null;
            if (ent != null) 
            { 
                dataContract = new Contracts.Messages.MessageQueueItemDataContract();
                dataContract.InternalUID = ent.InternalUID;
                // The audit fields are set first, so the explicit assignments that follow sit on
                // top of whatever that helper fills in.
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dataContract);
                
                if (ent.Type != null)
                {
                    // Type is converted by the common adapter, and only when the entity has one.
                    dataContract.Type = Common.CommonServiceAdapter.Transform( ent.Type ) ;
                }           
                
                if (ent.Data != null)
                {
                    dataContract.Data = ent.Data;
                }           
                
                // RetryCounter is guarded like the reference fields, so an unset counter is left
                // out rather than copied as null.
                if (ent.RetryCounter != null)
                {
                    dataContract.RetryCounter = ent.RetryCounter;
                }           
                
                if (ent.UserCode != null)
                {
                    dataContract.UserCode = ent.UserCode;
                }           
                
                if (ent.CompanyCode != null)
                {
                    dataContract.CompanyCode = ent.CompanyCode;
                }           
                
                if (ent.Application != null)
                {
                    dataContract.Application = ent.Application;
                }           
                
                // Id is always copied, so a new item's Id passes through unchanged.
                dataContract.Id = ent.Id;
            } 
            return dataContract; 
        } 

		/// <summary>
		/// This is the reverse of the list overload at the end of this region. It turns an entity
		/// collection into a contract list through the entity-to-contract Transform above.
		/// </summary>
		public static SOA.CustomListDataContract<Contracts.Messages.MessageQueueItemDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem> ents)
        {
            return TransformEntityListToDataContractList<Contracts.Messages.MessageQueueItemDataContract, Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem>(ents, Transform);
        }

        /// <summary>
        /// Mirrors the entity-to-contract converter field for field. It also applies the same rule:
        /// MarkOld is called when the contract Id is greater than zero.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem Transform(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQueueItemDataContract dc)
		{ 
            Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem entity = null;
            if (dc != null) 
            { 
                entity = new Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem();
                entity.InternalUID = dc.InternalUID;
                // With Id 7 the item is marked old, and with Id 0 it is not. The Id value itself
                // is assigned later.
                if (dc.Id > 0)
                {
                    entity.MarkOld();
                }

                if (dc.Type != null)
                {
                    entity.Type = Common.CommonServiceAdapter.Transform( dc.Type ) ;
                }           
                
                if (dc.Data != null)
                {
                    entity.Data = dc.Data;
                }           
                
                if (dc.RetryCounter != null)
                {
                    entity.RetryCounter = dc.RetryCounter;
                }           
                
                if (dc.UserCode != null)
                {
                    entity.UserCode = dc.UserCode;
                }           
                
                if (dc.CompanyCode != null)
                {
                    entity.CompanyCode = dc.CompanyCode;
                }           
                
                if (dc.Application != null)
                {
                    entity.Application = dc.Application;
                }           
                
                entity.Id = dc.Id;
                // VersionNumber is restored here even though the entity-to-contract converter does
                // not set it directly.
                entity.VersionNumber = dc.VersionNumber;
			} 
			return entity; 
		} 

		public static EntityList<Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem> Transform(SOA.CustomListDataContract<Contracts.Messages.MessageQueueItemDataContract> dcs)
        {
            // Overload resolution picks the MessageQueueItemDataContract-to-MessageQueueItem
            // method for the delegate, and each list element goes through it.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQueueItemDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Fills MessageQueueItemCreateDataContract with the same fields and the same null guards
        /// as Transform(MessageQueueItem). A field added to one method needs the same change in the
        /// other to keep the two contracts aligned.
        /// </summary>
        public static Contracts.Messages.MessageQueueItemCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem ent)
        {
            Contracts.Messages.MessageQueueItemCreateDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new Contracts.Messages.MessageQueueItemCreateDataContract();
                dataContract.InternalUID = ent.InternalUID;
                // As in the regular converter, audit fields are applied through SOAAdapter before
                // the explicit field copies.
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dataContract); 
                
                if (ent.Type != null)
                {
                    dataContract.Type = Common.CommonServiceAdapter.Transform(ent.Type);
                }           
                
                if (ent.Data != null)
                {
                    dataContract.Data = ent.Data;
                }           
                
                if (ent.RetryCounter != null)
                {
                    dataContract.RetryCounter = ent.RetryCounter;
                }           
                
                if (ent.UserCode != null)
                {
                    dataContract.UserCode = ent.UserCode;
                }           
                
                if (ent.CompanyCode != null)
                {
                    dataContract.CompanyCode = ent.CompanyCode;
                }           
                
                if (ent.Application != null)
                {
                    dataContract.Application = ent.Application;
                }           
                
                // Id is copied into the create contract as well, so whatever Id the entity holds
                // is sent along with it.
                dataContract.Id = ent.Id;
            }
            return dataContract;
        }

        #endregion //MessageQueueItem
    }
}
