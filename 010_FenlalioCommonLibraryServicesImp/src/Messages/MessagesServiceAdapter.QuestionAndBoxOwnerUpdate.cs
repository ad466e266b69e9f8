/*
 * Converts message entities (MessageBox, MessageQuestion, MessageBoxOwner) to and from their
 * create and update data contracts. Contract-to-entity methods build a fresh entity, copy its
 * values and call MarkOld when the contract's Id is positive. Entity-to-contract methods copy the
 * InternalUID, audit fields through SOAAdapter, attribute values, Id and VersionNumber. Each
 * single-item method returns null for null input, and each list overload passes its elements to
 * the matching single-item method through a base-class helper.
 */
#region Using Directives

using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Services.Implementation.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
#endregion

/////////////////////////////////////////   AUTOMATICALLY GENERATED - DO NOT CHANGE THIS FILE


namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a MessageBox from a create contract. MessageBoxType, ReadType and
        /// DefaultMessageType each go through the Transform overload for their own type.
        /// </summary>
        public static MessageBox Transform(MessageBoxCreateDataContract dc)
        {
            MessageBox ent = null;

            if (dc != null)
            {
                ent = new MessageBox();
                ent.InternalUID = dc.InternalUID;

                // A positive Id marks the new entity old. For example, Id 5 calls MarkOld, while
                // Id 0 leaves the entity as it was constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.Address = dc.Address;
                ent.AddressFriendlyname = dc.AddressFriendlyname;
                ent.MessageBoxOwnerCode = dc.MessageBoxOwnerCode;
                ent.MessageBoxOwnerCompanyCode = dc.MessageBoxOwnerCompanyCode;
                ent.MessageBoxType = Transform(dc.MessageBoxType);
                // ExtraInfo is copied only when set, so a null in the contract leaves the entity's
                // default value in place.
                if (dc.ExtraInfo != null)
                {
                    ent.ExtraInfo = dc.ExtraInfo;
                }
                ent.ReadType = Transform(dc.ReadType);
                ent.DefaultMessageType = Transform(dc.DefaultMessageType);
                // Id is assigned after the MarkOld check, which reads the contract's Id rather
                // than the entity's.
                ent.Id = dc.Id;
            }
            return ent;
        }

        public static EntityList<MessageBox> Transform(CustomListDataContract<MessageBoxCreateDataContract> dcs)
        {
            // Converts each contract element with the single-item Transform above.
            return TransformDataContractListToEntityList<MessageBox, MessageBoxCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Copies a MessageQuestion's update attribute group into a new contract. Audit fields are
        /// set through SOAAdapter before any attribute value is copied.
        /// </summary>
        public static MessageQuestionUpdateDataContract TransformToUpdateAttributeGroup(MessageQuestion ent)
        {
            MessageQuestionUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new MessageQuestionUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Reference fields are copied only when non-null, and MessageQuestionsId only when
                // it has a value. AddMoreQuestions, RemoveQuestion, Id and VersionNumber are
                // copied unconditionally.
                if (ent.QuestionTypeUniqueIdentifier != null)
                {
                    dc.QuestionTypeUniqueIdentifier = ent.QuestionTypeUniqueIdentifier;
                }
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                if (ent.Reply != null)
                {
                    dc.Reply = ent.Reply;
                }
                dc.AddMoreQuestions = ent.AddMoreQuestions;
                dc.RemoveQuestion = ent.RemoveQuestion;
                dc.Id = ent.Id;
                if (ent.MessageQuestionsId.HasValue)
                {
                    dc.MessageQuestionsId = ent.MessageQuestionsId;
                }
                // VersionNumber is carried in the contract, so converting it back with Transform
                // restores the same number on the entity.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        public static CustomListDataContract<MessageQuestionUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<MessageQuestion> ents)
        {
            // Converts each entity with the single-item TransformToUpdateAttributeGroup above.
            return TransformEntityListToDataContractList<MessageQuestionUpdateDataContract, MessageQuestion>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a MessageQuestion from its update contract. Audit fields are not read back from
        /// the contract.
        /// </summary>
        public static MessageQuestion Transform(MessageQuestionUpdateDataContract dc)
        {
            MessageQuestion ent = null;

            if (dc != null)
            {
                ent = new MessageQuestion();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                if (dc.QuestionTypeUniqueIdentifier != null)
                {
                    ent.QuestionTypeUniqueIdentifier = dc.QuestionTypeUniqueIdentifier;
                }
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                if (dc.Reply != null)
                {
                    ent.Reply = dc.Reply;
                }
                ent.AddMoreQuestions = dc.AddMoreQuestions;
                ent.RemoveQuestion = dc.RemoveQuestion;
                ent.Id = dc.Id;
                // When the contract's MessageQuestionsId holds no value, the entity keeps its
                // default.
                if (dc.MessageQuestionsId.HasValue)
                {
                    ent.MessageQuestionsId = dc.MessageQuestionsId;
                }
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<MessageQuestion> Transform(CustomListDataContract<MessageQuestionUpdateDataContract> dcs)
        {
            // Converts each contract element with the single-item Transform above.
            return TransformDataContractListToEntityList<MessageQuestion, MessageQuestionUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Copies a MessageBoxOwner into an update contract. OwnerCode is copied even when null,
        /// but CompanyCode only when it is non-null.
        /// </summary>
        public static MessageBoxOwnerUpdateDataContract TransformToUpdateAttributeGroup(MessageBoxOwner ent)
        {
            MessageBoxOwnerUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new MessageBoxOwnerUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.OwnerCode = ent.OwnerCode;
                if (ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        public static CustomListDataContract<MessageBoxOwnerUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<MessageBoxOwner> ents)
        {
            // Converts each owner with the single-item overload above.
            return TransformEntityListToDataContractList<MessageBoxOwnerUpdateDataContract, MessageBoxOwner>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a MessageBoxOwner from its update contract. For example, Id 3 calls MarkOld
        /// before Id and VersionNumber are copied, while Id 0 leaves the entity unmarked.
        /// </summary>
        public static MessageBoxOwner Transform(MessageBoxOwnerUpdateDataContract dc)
        {
            MessageBoxOwner ent = null;

            if (dc != null)
            {
                ent = new MessageBoxOwner();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.OwnerCode = dc.OwnerCode;
                // A null CompanyCode in the contract leaves the entity's own default rather than
                // overwriting it.
                if (dc.CompanyCode != null)
                {
                    ent.CompanyCode = dc.CompanyCode;
                }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<MessageBoxOwner> Transform(CustomListDataContract<MessageBoxOwnerUpdateDataContract> dcs)
        {
            // Converts each owner contract with the single-item Transform above.
            return TransformDataContractListToEntityList<MessageBoxOwner, MessageBoxOwnerUpdateDataContract>(dcs, Transform);
        }
    }
}
