/*
 * Converts message and message-box data between the service's create data contracts and the domain
 * entities. Message and MessageBoxOwner contracts become entities; MessageBoxOwner and MessageBox
 * entities become create contracts. Each single-item method returns null for null input and copies
 * fields one by one, handing nested objects to other Transform overloads or to
 * DocumentsServiceAdapter. Each list overload passes its single-item method as a lambda to a
 * shared list helper, so the per-item rules apply to every element.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Entities.Messages;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Collections;
    /// <summary>
    /// Service Adapter for Messages
    /// </summary>
    public partial class MessagesServiceAdapter
        : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a new Message from a create contract. Some fields are copied as they are,
        /// including nulls; others are copied only when the contract value is not null. For the
        /// guarded fields, a null in the contract leaves whatever value a freshly constructed
        /// Message holds, rather than overwriting it.
        /// </summary>
        public static Message Transform(MessageCreateDataContract dc)
        {
            Message ent = null;
            
            // A null contract skips all mapping, so the method returns the null it started with.
            if (dc != null)
            {
                ent = new Message();
                
                ent.InternalUID = dc.InternalUID;
                
                // MarkOld is called only for a positive Id. For example, dc.Id = 5 calls MarkOld
                // and later sets ent.Id to 5, while dc.Id = 0 or -1 skips MarkOld and still copies
                // that Id at the end.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                
                ent.isSent = dc.isSent;
                
                ent.isRead = dc.isRead;
                
                ent.isSigned = dc.isSigned;
                
                // Each null check of this form means a null contract value never replaces the
                // entity's own value for that property.
                if (dc.isPublic != null)
                {
                    ent.isPublic = dc.isPublic;
                }
                
                ent.isReply = dc.isReply;
                
                ent.DisableReply = dc.DisableReply;
                
                if (dc.ShouldCreateReceipt != null)
                {
                    ent.ShouldCreateReceipt = dc.ShouldCreateReceipt;
                }
                
                ent.Market = dc.Market;
                
                if (dc.SignedMessageFilename != null)
                {
                    ent.SignedMessageFilename = dc.SignedMessageFilename;
                }
                
                if (dc.SignedMessageKey != null)
                {
                    ent.SignedMessageKey = dc.SignedMessageKey;
                }
                
                if (dc.SignatureKey != null)
                {
                    ent.SignatureKey = dc.SignatureKey;
                }
                
                if (dc.Subject != null)
                {
                    ent.Subject = dc.Subject;
                }
                
                ent.HasAttachments = dc.HasAttachments;
                
                ent.EnableAttachments = dc.EnableAttachments;
                
                if (dc.ObjectReference != null)
                {
                    ent.ObjectReference = dc.ObjectReference;
                }
                
                // MessageType, SendOptions and MessageState are passed to their overloads without
                // a null check, so those overloads receive whatever the contract holds, including
                // null.
                ent.MessageType = Transform(dc.MessageType);
                
                if (dc.MessageBody != null)
                {
                    ent.MessageBody = dc.MessageBody;
                }
                
                if (dc.MessageDate != null)
                {
                    ent.MessageDate = dc.MessageDate;
                }
                
                if (dc.SentByCompanyCode != null)
                {
                    ent.SentByCompanyCode = dc.SentByCompanyCode;
                }
                
                if (dc.SentByUserCode != null)
                {
                    ent.SentByUserCode = dc.SentByUserCode;
                }
                
                if (dc.SignedByUserCode != null)
                {
                    ent.SignedByUserCode = dc.SignedByUserCode;
                }
                
                ent.From = dc.From;
                
                ent.FromFriendlyname = dc.FromFriendlyname;
                
                if (dc.BuyerPPI != null)
                {
                    ent.BuyerPPI = dc.BuyerPPI;
                }
                
                if (dc.SupplierPPI != null)
                {
                    ent.SupplierPPI = dc.SupplierPPI;
                }
                
                if (dc.FirstViewerUserCode != null)
                {
                    ent.FirstViewerUserCode = dc.FirstViewerUserCode;
                }
                
                if (dc.FirstViewerDate != null)
                {
                    ent.FirstViewerDate = dc.FirstViewerDate;
                }
                
                // Only MessageSide is checked for null before it goes to its Transform overload;
                // the other value conversions in this method are not.
                if (dc.MessageSide != null)
                {
                    ent.MessageSide = Transform(dc.MessageSide);
                }
                
                ent.SendOptions = Transform(dc.SendOptions);
                
                ent.MessageState = Transform(dc.MessageState);
                
                if (dc.ProcedureUniqueIdentifier != null)
                {
                    ent.ProcedureUniqueIdentifier = dc.ProcedureUniqueIdentifier;
                }
                
                if (dc.ProcedureReference != null)
                {
                    ent.ProcedureReference = dc.ProcedureReference;
                }
                
                if (dc.ProcedureDescrition != null)
                {
                    ent.ProcedureDescrition = dc.ProcedureDescrition;
                }
                
                if (dc.ProcedureLink != null)
                {
                    ent.ProcedureLink = dc.ProcedureLink;
                }
                
                if (dc.AditionalInfo != null)
                {
                    ent.AditionalInfo = dc.AditionalInfo;
                }
                
                // Recipients is converted with no null check, so it is always assigned the result
                // of the list overload, even for a null contract list.
                ent.Recipients = Transform(dc.Recipients);
                
                if (dc.SignedMessage != null)
                {
                    // Documents are converted by DocumentsServiceAdapter rather than by this
                    // class. Both SignedMessage and AsynchronousDocument are converted only when
                    // present.
                    ent.SignedMessage = Documents.DocumentsServiceAdapter.Transform(dc.SignedMessage);
                }
                
                if (dc.OriginalMessageId != null)
                {
                    ent.OriginalMessageId = dc.OriginalMessageId;
                }
                
                if (dc.MessageRecipientsGroup != null)
                {
                    ent.MessageRecipientsGroup = Transform(dc.MessageRecipientsGroup);
                }
                
                if (dc.AddQuestions != null)
                {
                    ent.AddQuestions = dc.AddQuestions;
                }
                
                if (dc.Questions != null)
                {
                    ent.Questions = Transform(dc.Questions);
                }
                
                if (dc.ShouldValidateQuestionsFields != null)
                {
                    ent.ShouldValidateQuestionsFields = dc.ShouldValidateQuestionsFields;
                }
                
                if (dc.DocumentRefID != null)
                {
                    ent.DocumentRefID = dc.DocumentRefID;
                }
                
                if (dc.CopiedFromContractNotice != null)
                {
                    ent.CopiedFromContractNotice = dc.CopiedFromContractNotice;
                }
                
                if (dc.DeadlineToReplyDate != null)
                {
                    ent.DeadlineToReplyDate = dc.DeadlineToReplyDate;
                }
                
                if (dc.AsynchronousDocument != null)
                {
                    ent.AsynchronousDocument = Documents.DocumentsServiceAdapter.Transform(dc.AsynchronousDocument);
                }
                
                if (dc.AmendmentUniqueIdentifier != null)
                {
                    ent.AmendmentUniqueIdentifier = dc.AmendmentUniqueIdentifier;
                }
                
                // Id is assigned last, after the MarkOld decision above has already used dc.Id.
                ent.Id = dc.Id;
                
                if (dc.MessageBoxMessagesId != null)
                {
                    ent.MessageBoxMessagesId = dc.MessageBoxMessagesId;
                }
            }
            return ent;
        }
        
        /// <summary>
        /// Converts a contract list to an EntityList by running the single-item Transform on each
        /// element through the shared helper.
        /// </summary>
        public static EntityList<Message> Transform(CustomListDataContract<MessageCreateDataContract> dcs)
        {
             return TransformDataContractListToEntityList<Message, MessageCreateDataContract>(dcs, (dc) => Transform(dc));
        }
        /// <summary>
        /// Builds a create contract from a MessageBoxOwner. Unlike the contract-to-entity
        /// direction, this copies audit fields, which SOAAdapter sets from the entity.
        /// </summary>
        public static MessageBoxOwnerCreateDataContract TransformToCreateAttributeGroup(MessageBoxOwner ent)
        {
            MessageBoxOwnerCreateDataContract dc = null;
            
            if (ent != null)
            {
                dc = new MessageBoxOwnerCreateDataContract();
                
                dc.InternalUID = ent.InternalUID;
                
                // Audit fields come from the entity through SOAAdapter instead of field-by-field
                // copies. They are set before the owner fields are filled in.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.OwnerCode = ent.OwnerCode;
                
                // CompanyCode is the only guarded field here, so a null company code leaves the
                // contract's default in place.
                if (ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }
                
                dc.Id = ent.Id;
                
            }
            
           return dc;
        }
        
        /// <summary>
        /// Maps each MessageBoxOwner in the list through the single-item overload above, with the
        /// entity-to-contract helper building the resulting list.
        /// </summary>
        public static CustomListDataContract<MessageBoxOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageBoxOwner> ents)
        {
             return TransformEntityListToDataContractList<MessageBoxOwnerCreateDataContract, MessageBoxOwner>(ents, (ent) => TransformToCreateAttributeGroup(ent));
        }
        /// <summary>
        /// Reverse of the owner mapping above. No audit fields are read from the contract, so any
        /// audit values on the contract are not carried into the new entity.
        /// </summary>
        public static MessageBoxOwner Transform(MessageBoxOwnerCreateDataContract dc)
        {
            MessageBoxOwner ent = null;
            
            if (dc != null)
            {
                ent = new MessageBoxOwner();
                
                ent.InternalUID = dc.InternalUID;
                
                // The same positive-Id rule as for Message: MarkOld is called only when dc.Id > 0,
                // and the Id itself is copied afterward either way.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.OwnerCode = dc.OwnerCode;
                
                if (dc.CompanyCode != null)
                {
                    ent.CompanyCode = dc.CompanyCode;
                }
                
                // Id is copied even when it is zero or negative; those values only skip the
                // MarkOld call.
                ent.Id = dc.Id;
            }
            return ent;
        }
        
        public static EntityList<MessageBoxOwner> Transform(CustomListDataContract<MessageBoxOwnerCreateDataContract> dcs)
        {
             return TransformDataContractListToEntityList<MessageBoxOwner, MessageBoxOwnerCreateDataContract>(dcs, (dc) => Transform(dc));
        }
        /// <summary>
        /// Builds a MessageBox create contract, with audit fields copied through SOAAdapter as for
        /// owners. Only ExtraInfo is null-guarded; the address, owner codes and converted type
        /// values are always assigned.
        /// </summary>
        public static MessageBoxCreateDataContract TransformToCreateAttributeGroup(MessageBox ent)
        {
            MessageBoxCreateDataContract dc = null;
            
            if (ent != null)
            {
                dc = new MessageBoxCreateDataContract();
                
                dc.InternalUID = ent.InternalUID;
                
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.Address = ent.Address;
                
                dc.AddressFriendlyname = ent.AddressFriendlyname;
                
                dc.MessageBoxOwnerCode = ent.MessageBoxOwnerCode;
                
                dc.MessageBoxOwnerCompanyCode = ent.MessageBoxOwnerCompanyCode;
                
                // MessageBoxType, ReadType and DefaultMessageType go through their own Transform
                // overloads, chosen by the entity property's type, before they are stored on the
                // contract.
                dc.MessageBoxType = Transform(ent.MessageBoxType);
                
                if (ent.ExtraInfo != null)
                {
                    dc.ExtraInfo = ent.ExtraInfo;
                }
                
                dc.ReadType = Transform(ent.ReadType);
                
                dc.DefaultMessageType = Transform(ent.DefaultMessageType);
                
                dc.Id = ent.Id;
                
            }
            
           return dc;
        }
        
        /// <summary>
        /// Converts a list of MessageBox entities by applying the single-item overload to each one
        /// through the shared entity-to-contract list helper.
        /// </summary>
        public static CustomListDataContract<MessageBoxCreateDataContract> TransformToCreateAttributeGroup(CustomList<MessageBox> ents)
        {
             return TransformEntityListToDataContractList<MessageBoxCreateDataContract, MessageBox>(ents, (ent) => TransformToCreateAttributeGroup(ent));
        }
    }
}
