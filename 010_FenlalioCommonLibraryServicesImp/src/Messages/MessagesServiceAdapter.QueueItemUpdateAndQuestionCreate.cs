/*
 * Converts message queue items and message questions between the entity model and the service data
 * contracts, in both directions, using the update contract for queue items and the create contract
 * for questions. Each single-item method builds a new target only when its input is non-null and
 * copies the internal UID, then copies each nullable property only when the source value is set.
 * The list overloads pass the single-item method to base-class list helpers. Entity-to-contract
 * conversions also fill audit fields through SOAAdapter, while contract-to-entity conversions mark
 * the new entity as old whenever the contract carries a positive Id.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using WsContracts = Fenlalio.CommonLibrary.Services.Contracts;
using Entities = Fenlalio.CommonLibrary.Entities;
using CommonServiceAdapterImplementation = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Returns null for a null entity. Otherwise the new update contract always takes the UID,
        /// audit fields, Id and VersionNumber from the entity. Its other properties are set only
        /// when the entity's value is non-null, so a null value leaves the contract property as the
        /// contract's constructor left it.
        /// </summary>
        public static WsContracts.Messages.MessageQueueItemUpdateDataContract TransformToUpdateAttributeGroup(Entities.Messages.MessageQueueItem ent)
        {
            WsContracts.Messages.MessageQueueItemUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new WsContracts.Messages.MessageQueueItemUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit fields are filled before the remaining properties; only the
                // entity-to-contract direction in this file sets them.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                if (ent.Type != null)
                {
                    // Type is converted by the common adapter rather than assigned, because each
                    // side holds it as its own type.
                    dc.Type = CommonServiceAdapterImplementation.Transform(ent.Type);
                }
                if (ent.Data != null)
                {
                    dc.Data = ent.Data;
                }
                if (ent.RetryCounter != null)
                {
                    dc.RetryCounter = ent.RetryCounter;
                }
                if (ent.UserCode != null)
                {
                    dc.UserCode = ent.UserCode;
                }
                if (ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }
                if (ent.Application != null)
                {
                    dc.Application = ent.Application;
                }

                // BO Identifier
                dc.Id = ent.Id;
                // VersionNumber is copied without a null check, the same way as Id.
                dc.VersionNumber = ent.VersionNumber;

            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of Entities.Messages.MessageQueueItem into a list of WsContracts.Messages.MessageQueueItemUpdateDataContract
        /// </summary>
        /// <param name="ents">List of Entities.Messages.MessageQueueItem (Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem)</param>
        /// <returns>List of WsContracts.Messages.MessageQueueItemUpdateDataContract (Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQueueItemUpdateDataContract)</returns>
        public static CustomListDataContract<WsContracts.Messages.MessageQueueItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Entities.Messages.MessageQueueItem> ents)
        {
            // The method group resolves to the single-item entity overload above, which the
            // base-class helper uses as its per-item conversion.
            return TransformEntityListToDataContractList<WsContracts.Messages.MessageQueueItemUpdateDataContract, Entities.Messages.MessageQueueItem>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transformation to Entities.Messages.MessageQueueItem
        /// </summary>
        /// <param name="dc">WsContracts.Messages.MessageQueueItemUpdateDataContract (Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQueueItemUpdateDataContract)</param>
        /// <returns>Entities.Messages.MessageQueueItem (Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem)</returns>
        public static Entities.Messages.MessageQueueItem Transform(WsContracts.Messages.MessageQueueItemUpdateDataContract dc)
        {
            // Stays null when the contract is null, so a null input gives a null entity.
            Entities.Messages.MessageQueueItem ent = null;
            if (dc != null)
            {
                ent = new Entities.Messages.MessageQueueItem();
                ent.InternalUID = dc.InternalUID;

                // Only a positive Id marks the entity as old: Id 42 calls MarkOld, while 0 or -1
                // leaves the entity as freshly constructed. MarkOld runs before any of the
                // property assignments below.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // A null contract Type leaves the entity's Type at its constructed value instead
                // of clearing it.
                if (dc.Type != null)
                {
                    ent.Type = CommonServiceAdapterImplementation.Transform(dc.Type);
                }

                if (dc.Data != null)
                {
                    ent.Data = dc.Data;
                }

                if (dc.RetryCounter != null)
                {
                    ent.RetryCounter = dc.RetryCounter;
                }

                if (dc.UserCode != null)
                {
                    ent.UserCode = dc.UserCode;
                }

                if (dc.CompanyCode != null)
                {
                    ent.CompanyCode = dc.CompanyCode;
                }

                if (dc.Application != null)
                {
                    ent.Application = dc.Application;
                }

                // Id and VersionNumber are assigned last and unconditionally; no audit fields are
                // read back from the contract in this direction.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;

            }

            return ent;
        }

        /// <summary>
        /// Mirrors the entity list overload: the single-item contract Transform is passed to the
        /// base helper, which returns an EntityList.
        /// </summary>
        public static EntityList<Entities.Messages.MessageQueueItem> Transform(CustomListDataContract<WsContracts.Messages.MessageQueueItemUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Entities.Messages.MessageQueueItem, WsContracts.Messages.MessageQueueItemUpdateDataContract>(dcs, Transform);
        }

         /// <summary>
         /// Null in gives null out. Otherwise this builds a question create contract and, unlike
         /// the queue item mapping, copies no VersionNumber.
         /// </summary>
         public static WsContracts.Messages.MessageQuestionCreateDataContract TransformToCreateAttributeGroup(Entities.Messages.MessageQuestion ent)
        {
            WsContracts.Messages.MessageQuestionCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new WsContracts.Messages.MessageQuestionCreateDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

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
                // AddMoreQuestions and RemoveQuestion are copied without a null check, so whatever
                // the entity holds, including its default, reaches the contract.
                dc.AddMoreQuestions = ent.AddMoreQuestions;
                dc.RemoveQuestion = ent.RemoveQuestion;

                // BO Identifier
                dc.Id = ent.Id;
                // MessageQuestionsId is copied only when set, after Id has been assigned
                // unconditionally.
                if (ent.MessageQuestionsId != null)
                {
                    dc.MessageQuestionsId = ent.MessageQuestionsId;
                }

            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of Entities.Messages.MessageQuestion into a list of WsContracts.Messages.MessageQuestionCreateDataContract
        /// </summary>
        /// <param name="ents">List of Entities.Messages.MessageQuestion (Fenlalio.CommonLibrary.Entities.Messages.MessageQuestion)</param>
        /// <returns>List of WsContracts.Messages.MessageQuestionCreateDataContract (Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionCreateDataContract)</returns>
        public static CustomListDataContract<WsContracts.Messages.MessageQuestionCreateDataContract> TransformToCreateAttributeGroup(CustomList<Entities.Messages.MessageQuestion> ents)
        {
            // The method group resolves to the question overload above, which the base-class
            // helper uses as its per-item conversion.
            return TransformEntityListToDataContractList<WsContracts.Messages.MessageQuestionCreateDataContract, Entities.Messages.MessageQuestion>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transformation to Entities.Messages.MessageQuestion
        /// </summary>
        /// <param name="dc">WsContracts.Messages.MessageQuestionCreateDataContract (Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionCreateDataContract)</param>
        /// <returns>Entities.Messages.MessageQuestion (Fenlalio.CommonLibrary.Entities.Messages.MessageQuestion)</returns>
        public static Entities.Messages.MessageQuestion Transform(WsContracts.Messages.MessageQuestionCreateDataContract dc)
        {
            Entities.Messages.MessageQuestion ent = null;
            if (dc != null)
            {
                ent = new Entities.Messages.MessageQuestion();
                ent.InternalUID = dc.InternalUID;

                // The rule matches the queue item conversion: Id 5 calls MarkOld before the other
                // fields are set, and Id 0 does not.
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

                // Both flags are copied unconditionally, matching the entity-to-contract
                // direction.
                ent.AddMoreQuestions = dc.AddMoreQuestions;
                ent.RemoveQuestion = dc.RemoveQuestion;

                ent.Id = dc.Id;
                // A null MessageQuestionsId leaves the entity's value as constructed.
                if (dc.MessageQuestionsId != null)
                {
                    ent.MessageQuestionsId = dc.MessageQuestionsId;
                }

            }

            return ent;
        }

        public static EntityList<Entities.Messages.MessageQuestion> Transform(CustomListDataContract<WsContracts.Messages.MessageQuestionCreateDataContract> dcs)
        {
            // Hands the single-item question Transform to the base helper to build the EntityList.
            return TransformDataContractListToEntityList<Entities.Messages.MessageQuestion, WsContracts.Messages.MessageQuestionCreateDataContract>(dcs, Transform);
        }

    }
}
