/*
 * Converts message data between service data contracts and domain entities for the messages
 * service adapter. The Transform overloads build Message and MessageBox entities from update
 * contracts, and the TransformTo... methods build MessageBox and MessageReader contracts from
 * entities, with SOAAdapter copying the audit fields. Nested values such as message type, state,
 * side, recipients and questions go through other Transform overloads, and embedded documents go
 * through DocumentsServiceAdapter. The list overloads hand each item to the matching single-item
 * method through base-class helpers. A null input yields null instead of an object.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Builds a new Message from an update contract, writing each property through the
        /// MessageGenerated cast. Optional fields are copied only when the contract value is
        /// non-null. When a value is skipped, the entity keeps whatever its constructor set rather
        /// than receiving null. Flags such as isSent, isRead, Market, From and HasAttachments are
        /// copied unconditionally.
        /// </summary>
        public static Message Transform(MessageUpdateDataContract dc)
        {
            // Stays null when no contract is given, so callers must handle a null result.
            Message ent = null;
            if (dc != null)
            {
                ent = new Message();
                ent.InternalUID = dc.InternalUID;
                // An Id above zero triggers MarkOld before any field is written. An Id of 0 or
                // less leaves the entity as the constructor made it. The Id itself is assigned
                // only near the end.
                if (dc.Id > 0) { ent.MarkOld(); }
                ((MessageGenerated)ent).UniqueIdentifier = dc.UniqueIdentifier;
                ((MessageGenerated)ent).isSent = dc.isSent;
                ((MessageGenerated)ent).isRead = dc.isRead;
                ((MessageGenerated)ent).isSigned = dc.isSigned;
                // Skipping the assignment on null keeps the entity's own initial value for
                // isPublic. The same rule applies to every guarded field below.
                if (dc.isPublic != null) { ((MessageGenerated)ent).isPublic = dc.isPublic; }
                ((MessageGenerated)ent).isReply = dc.isReply;
                ((MessageGenerated)ent).DisableReply = dc.DisableReply;
                if (dc.ShouldCreateReceipt != null) { ((MessageGenerated)ent).ShouldCreateReceipt = dc.ShouldCreateReceipt; }
                ((MessageGenerated)ent).Market = dc.Market;
                if (dc.SignedMessageFilename != null) { ((MessageGenerated)ent).SignedMessageFilename = dc.SignedMessageFilename; }
                if (dc.SignedMessageKey != null) { ((MessageGenerated)ent).SignedMessageKey = dc.SignedMessageKey; }
                if (dc.SignatureKey != null) { ((MessageGenerated)ent).SignatureKey = dc.SignatureKey; }
                if (dc.Subject != null) { ((MessageGenerated)ent).Subject = dc.Subject; }
                ((MessageGenerated)ent).HasAttachments = dc.HasAttachments;
                ((MessageGenerated)ent).EnableAttachments = dc.EnableAttachments;
                if (dc.ObjectReference != null) { ((MessageGenerated)ent).ObjectReference = dc.ObjectReference; }
                ((MessageGenerated)ent).MessageType = Transform(dc.MessageType);
                if (dc.MessageBody != null) { ((MessageGenerated)ent).MessageBody = dc.MessageBody; }
                if (dc.MessageDate != null) { ((MessageGenerated)ent).MessageDate = dc.MessageDate; }
                if (dc.SentByCompanyCode != null) { ((MessageGenerated)ent).SentByCompanyCode = dc.SentByCompanyCode; }
                if (dc.SentByUserCode != null) { ((MessageGenerated)ent).SentByUserCode = dc.SentByUserCode; }
                if (dc.SignedByUserCode != null) { ((MessageGenerated)ent).SignedByUserCode = dc.SignedByUserCode; }
                ((MessageGenerated)ent).From = dc.From;
                ((MessageGenerated)ent).FromFriendlyname = dc.FromFriendlyname;
                if (dc.BuyerPPI != null) { ((MessageGenerated)ent).BuyerPPI = dc.BuyerPPI; }
                if (dc.SupplierPPI != null) { ((MessageGenerated)ent).SupplierPPI = dc.SupplierPPI; }
                if (dc.FirstViewerUserCode != null) { ((MessageGenerated)ent).FirstViewerUserCode = dc.FirstViewerUserCode; }
                if (dc.FirstViewerDate != null) { ((MessageGenerated)ent).FirstViewerDate = dc.FirstViewerDate; }
                // MessageSide is converted only when present. SendOptions and MessageState on the
                // next lines are passed to their Transform overloads even when null.
                if (dc.MessageSide != null) { ((MessageGenerated)ent).MessageSide = Transform(dc.MessageSide); }
                ((MessageGenerated)ent).SendOptions = Transform(dc.SendOptions);
                ((MessageGenerated)ent).MessageState = Transform(dc.MessageState);
                if (dc.ProcedureUniqueIdentifier != null) { ((MessageGenerated)ent).ProcedureUniqueIdentifier = dc.ProcedureUniqueIdentifier; }
                if (dc.ProcedureReference != null) { ((MessageGenerated)ent).ProcedureReference = dc.ProcedureReference; }
                if (dc.ProcedureDescrition != null) { ((MessageGenerated)ent).ProcedureDescrition = dc.ProcedureDescrition; }
                if (dc.ProcedureLink != null) { ((MessageGenerated)ent).ProcedureLink = dc.ProcedureLink; }
                if (dc.AditionalInfo != null) { ((MessageGenerated)ent).AditionalInfo = dc.AditionalInfo; }
                ((MessageGenerated)ent).Recipients = Transform(dc.Recipients);
                // The signed document is converted by the documents adapter, not by this class.
                if (dc.SignedMessage != null) { ((MessageGenerated)ent).SignedMessage = DocumentsServiceAdapter.Transform(dc.SignedMessage); }
                if (dc.OriginalMessageId != null) { ((MessageGenerated)ent).OriginalMessageId = dc.OriginalMessageId; }
                if (dc.MessageRecipientsGroup != null) { ((MessageGenerated)ent).MessageRecipientsGroup = Transform(dc.MessageRecipientsGroup); }
                if (dc.AddQuestions != null) { ((MessageGenerated)ent).AddQuestions = dc.AddQuestions; }
                if (dc.Questions != null) { ((MessageGenerated)ent).Questions = Transform(dc.Questions); }
                if (dc.ShouldValidateQuestionsFields != null) { ((MessageGenerated)ent).ShouldValidateQuestionsFields = dc.ShouldValidateQuestionsFields; }
                if (dc.DocumentRefID != null) { ((MessageGenerated)ent).DocumentRefID = dc.DocumentRefID; }
                if (dc.CopiedFromContractNotice != null) { ((MessageGenerated)ent).CopiedFromContractNotice = dc.CopiedFromContractNotice; }
                if (dc.DeadlineToReplyDate != null) { ((MessageGenerated)ent).DeadlineToReplyDate = dc.DeadlineToReplyDate; }
                // The asynchronous document also goes through the documents adapter, and only when
                // the contract supplies it.
                if (dc.AsynchronousDocument != null) { ((MessageGenerated)ent).AsynchronousDocument = DocumentsServiceAdapter.Transform(dc.AsynchronousDocument); }
                if (dc.AmendmentUniqueIdentifier != null) { ((MessageGenerated)ent).AmendmentUniqueIdentifier = dc.AmendmentUniqueIdentifier; }
                // Id is written after all the attributes, but the MarkOld decision was already
                // made from dc.Id above.
                ent.Id = dc.Id;
                if (dc.MessageBoxMessagesId != null) { ((MessageGenerated)ent).MessageBoxMessagesId = dc.MessageBoxMessagesId; }
                // VersionNumber is copied as given, so the entity carries the version the client
                // last saw.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// The base helper applies the single-contract Transform to each item. Overload resolution
        /// picks the MessageUpdateDataContract version from the type arguments.
        /// </summary>
        public static EntityList<Message> Transform(CustomListDataContract<MessageUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Message, MessageUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds an update contract from a MessageBox entity. Audit fields are copied by
        /// SOAAdapter before the box attributes are set.
        /// </summary>
        public static MessageBoxUpdateDataContract TransformToUpdateAttributeGroup(MessageBox ent)
        {
            MessageBoxUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new MessageBoxUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                ((MessageBoxUpdateDataContractGenerated)dc).Address = ((MessageBoxGenerated)ent).Address;
                ((MessageBoxUpdateDataContractGenerated)dc).AddressFriendlyname = ((MessageBoxGenerated)ent).AddressFriendlyname;
                ((MessageBoxUpdateDataContractGenerated)dc).MessageBoxOwnerCode = ((MessageBoxGenerated)ent).MessageBoxOwnerCode;
                ((MessageBoxUpdateDataContractGenerated)dc).MessageBoxOwnerCompanyCode = ((MessageBoxGenerated)ent).MessageBoxOwnerCompanyCode;
                ((MessageBoxUpdateDataContractGenerated)dc).MessageBoxType = Transform(((MessageBoxGenerated)ent).MessageBoxType);
                // ExtraInfo is the only optional MessageBox attribute, so it is the only field
                // copied under a null check.
                if (((MessageBoxGenerated)ent).ExtraInfo != null) { ((MessageBoxUpdateDataContractGenerated)dc).ExtraInfo = ((MessageBoxGenerated)ent).ExtraInfo; }
                ((MessageBoxUpdateDataContractGenerated)dc).ReadType = Transform(((MessageBoxGenerated)ent).ReadType);
                ((MessageBoxUpdateDataContractGenerated)dc).DefaultMessageType = Transform(((MessageBoxGenerated)ent).DefaultMessageType);
                ((MessageBoxUpdateDataContractGenerated)dc).Id = ent.Id;
                ((MessageBoxUpdateDataContractGenerated)dc).VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts a list of boxes by passing each entity to the single-entity
        /// TransformToUpdateAttributeGroup.
        /// </summary>
        public static CustomListDataContract<MessageBoxUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MessageBox> ents)
        {
            return TransformEntityListToDataContractList<MessageBoxUpdateDataContract, MessageBox>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Mirrors TransformToUpdateAttributeGroup in the entity direction, with the same MarkOld
        /// rule as the Message conversion: for example, Id 5 marks the box old and Id 0 does not.
        /// Audit fields are not read back from the contract here.
        /// </summary>
        public static MessageBox Transform(MessageBoxUpdateDataContract dc)
        {
            MessageBox ent = null;
            if (dc != null)
            {
                ent = new MessageBox();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) { ent.MarkOld(); }
                ((MessageBoxGenerated)ent).Address = dc.Address;
                ((MessageBoxGenerated)ent).AddressFriendlyname = dc.AddressFriendlyname;
                ((MessageBoxGenerated)ent).MessageBoxOwnerCode = dc.MessageBoxOwnerCode;
                ((MessageBoxGenerated)ent).MessageBoxOwnerCompanyCode = dc.MessageBoxOwnerCompanyCode;
                ((MessageBoxGenerated)ent).MessageBoxType = Transform(dc.MessageBoxType);
                // As in the other direction, ExtraInfo is copied only when present.
                if (dc.ExtraInfo != null) { ((MessageBoxGenerated)ent).ExtraInfo = dc.ExtraInfo; }
                ((MessageBoxGenerated)ent).ReadType = Transform(dc.ReadType);
                ((MessageBoxGenerated)ent).DefaultMessageType = Transform(dc.DefaultMessageType);
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// The type arguments select the MessageBoxUpdateDataContract overload of Transform for
        /// each item.
        /// </summary>
        public static EntityList<MessageBox> Transform(CustomListDataContract<MessageBoxUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MessageBox, MessageBoxUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a create contract from a MessageReader entity after copying its audit fields.
        /// CompanyCode, UserCode and MessageReadersId are copied only when non-null, while
        /// ReadDate, MessageState and Id are always copied.
        /// </summary>
        public static MessageReaderCreateDataContract TransformToCreateAttributeGroup(MessageReader ent)
        {
            MessageReaderCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new MessageReaderCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (((MessageReaderGenerated)ent).CompanyCode != null) { ((MessageReaderCreateDataContractGenerated)dc).CompanyCode = ((MessageReaderGenerated)ent).CompanyCode; }
                if (((MessageReaderGenerated)ent).UserCode != null) { ((MessageReaderCreateDataContractGenerated)dc).UserCode = ((MessageReaderGenerated)ent).UserCode; }
                ((MessageReaderCreateDataContractGenerated)dc).ReadDate = ((MessageReaderGenerated)ent).ReadDate;
                ((MessageReaderCreateDataContractGenerated)dc).MessageState = Transform(((MessageReaderGenerated)ent).MessageState);
                ((MessageReaderCreateDataContractGenerated)dc).Id = ent.Id;
                // A null MessageReadersId leaves the contract's own default in place.
                if (((MessageReaderGenerated)ent).MessageReadersId != null) { ((MessageReaderCreateDataContractGenerated)dc).MessageReadersId = ((MessageReaderGenerated)ent).MessageReadersId; }
            }
            return dc;
        }

    }

}
