using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Converts a paged contract list of message states into an entity list. Item order and the
        /// HasMoreEntities paging flag are kept. Null or empty input gives null.
        /// </summary>
        public static CustomList<MessageStateEnum> Transform(CustomListDataContract<MessageStateDataContract> enumDcListValue)
        {
            CustomList<MessageStateEnum> enumList = null;
            // An empty input yields null rather than an empty list, so the HasMoreEntities flag of
            // an empty page is not passed on.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<MessageStateEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (MessageStateDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Each item goes through the single-value overload, so one unmapped state
                    // throws and stops the whole conversion. No partial list is returned.
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Maps each entity state to the contract state of the same name. This includes the All
        /// filter value, which is passed through like any other member. A value with no explicit
        /// branch, such as a newly added enum member or an integer cast into the enum, throws
        /// NotSupportedException. Add a branch here and in the nullable overload whenever the enum
        /// grows.
        /// </summary>
        public static MessageStateDataContract Transform(MessageStateEnum enumValue)
        {
            if (enumValue == MessageStateEnum.All)
            {
                return MessageStateDataContract.All;
            }
            else if (enumValue == MessageStateEnum.Created)
            {
                return MessageStateDataContract.Created;
            }
            else if (enumValue == MessageStateEnum.Delivered)
            {
                return MessageStateDataContract.Delivered;
            }
            else if (enumValue == MessageStateEnum.New)
            {
                return MessageStateDataContract.New;
            }
            else if (enumValue == MessageStateEnum.Read)
            {
                return MessageStateDataContract.Read;
            }
            else
            {
                // Unknown states are rejected instead of defaulting, so a mismatch between the two
                // enumerations shows up as an exception.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the state mapping. A missing value stays null and is never replaced
        /// with All. A present value follows the same rules as the non-nullable overload, and that
        /// includes throwing for unmapped members.
        /// </summary>
        public static MessageStateDataContract? Transform(MessageStateEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == MessageStateEnum.All)
                {
                    return MessageStateDataContract.All;
                }
                else if (enumValue.Value == MessageStateEnum.Created)
                {
                    return MessageStateDataContract.Created;
                }
                else if (enumValue.Value == MessageStateEnum.Delivered)
                {
                    return MessageStateDataContract.Delivered;
                }
                else if (enumValue.Value == MessageStateEnum.New)
                {
                    return MessageStateDataContract.New;
                }
                else if (enumValue.Value == MessageStateEnum.Read)
                {
                    return MessageStateDataContract.Read;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            // Reached only when there is no value. Every branch for a present value either returns
            // or throws.
            return null;
        }

        /// <summary>
        /// Converts an entity state list into the paged contract form. The Items collection has to
        /// be created here, because the new contract wrapper is filled through it. Null or empty
        /// input gives null.
        /// </summary>
        public static CustomListDataContract<MessageStateDataContract> Transform(CustomList<MessageStateEnum> enumList)
        {
            CustomListDataContract<MessageStateDataContract> enumDcList = null;
            // An empty list returns null, not an empty contract, and its HasMoreEntities flag is
            // dropped.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<MessageStateDataContract>();
                enumDcList.Items = new CustomList<MessageStateDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (MessageStateEnum enumValue in enumList)
                {
                    // Items are added in enumeration order. An unmapped value throws out of the
                    // loop and discards the partial contract.
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Maps each contract message type to the entity type of the same name, including the All
        /// and All_Except_Internal filter values. A value received over the wire that has no branch
        /// throws NotSupportedException instead of being coerced.
        /// </summary>
        public static MessageTypeEnum Transform(MessageTypeDataContract enumDcValue)
        {
            if (enumDcValue == MessageTypeDataContract.All)
            {
                return MessageTypeEnum.All;
            }
            else if (enumDcValue == MessageTypeDataContract.All_Except_Internal)
            {
                return MessageTypeEnum.All_Except_Internal;
            }
            else if (enumDcValue == MessageTypeDataContract.BrokerageMessage)
            {
                return MessageTypeEnum.BrokerageMessage;
            }
            else if (enumDcValue == MessageTypeDataContract.BuyerToSellerMessage)
            {
                return MessageTypeEnum.BuyerToSellerMessage;
            }
            else if (enumDcValue == MessageTypeDataContract.CollaborationForumTopicMessage)
            {
                return MessageTypeEnum.CollaborationForumTopicMessage;
            }
            else if (enumDcValue == MessageTypeDataContract.NewAuctionOpenedMessage)
            {
                return MessageTypeEnum.NewAuctionOpenedMessage;
            }
            else if (enumDcValue == MessageTypeDataContract.SystemInternalMessage)
            {
                return MessageTypeEnum.SystemInternalMessage;
            }
            else if (enumDcValue == MessageTypeDataContract.SystemMessage)
            {
                return MessageTypeEnum.SystemMessage;
            }
            else if (enumDcValue == MessageTypeDataContract.UserToUserDataChangeInvitation)
            {
                return MessageTypeEnum.UserToUserDataChangeInvitation;
            }
            else if (enumDcValue == MessageTypeDataContract.UserToUserMessage)
            {
                return MessageTypeEnum.UserToUserMessage;
            }
            else if (enumDcValue == MessageTypeDataContract.UserToUserMessageNotification)
            {
                return MessageTypeEnum.UserToUserMessageNotification;
            }
            else if (enumDcValue == MessageTypeDataContract.WorkFlowEventMessage)
            {
                return MessageTypeEnum.WorkFlowEventMessage;
            }
            else
            {
                // The exception carries no message, so the caller sees no detail about the
                // unmatched value.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the type mapping. A null input returns null, and a present value
        /// follows the non-nullable rules. The branches repeat the non-nullable overload, so both
        /// must be changed together.
        /// </summary>
        public static MessageTypeEnum? Transform(MessageTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == MessageTypeDataContract.All)
                {
                    return MessageTypeEnum.All;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.All_Except_Internal)
                {
                    return MessageTypeEnum.All_Except_Internal;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.BrokerageMessage)
                {
                    return MessageTypeEnum.BrokerageMessage;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.BuyerToSellerMessage)
                {
                    return MessageTypeEnum.BuyerToSellerMessage;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.CollaborationForumTopicMessage)
                {
                    return MessageTypeEnum.CollaborationForumTopicMessage;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.NewAuctionOpenedMessage)
                {
                    return MessageTypeEnum.NewAuctionOpenedMessage;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.SystemInternalMessage)
                {
                    return MessageTypeEnum.SystemInternalMessage;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.SystemMessage)
                {
                    return MessageTypeEnum.SystemMessage;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.UserToUserDataChangeInvitation)
                {
                    return MessageTypeEnum.UserToUserDataChangeInvitation;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.UserToUserMessage)
                {
                    return MessageTypeEnum.UserToUserMessage;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.UserToUserMessageNotification)
                {
                    return MessageTypeEnum.UserToUserMessageNotification;
                }
                else if (enumDcValue.Value == MessageTypeDataContract.WorkFlowEventMessage)
                {
                    return MessageTypeEnum.WorkFlowEventMessage;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// An empty list comes back as null, not as an empty list, so callers cannot tell an empty
        /// page from a missing one. Its HasMoreEntities flag is lost in that case.
        /// </summary>
        public static CustomList<MessageTypeEnum> Transform(CustomListDataContract<MessageTypeDataContract> enumDcListValue)
        {
            CustomList<MessageTypeEnum> enumList = null;
            // Count is read on the contract wrapper, but the loop walks Items. The check only
            // guards the loop when the two agree.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<MessageTypeEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (MessageTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Any item without a match throws, so the whole list fails and no partial list
                    // is returned.
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Reverse of the contract-to-entity type mapping. Each member maps to the member of the
        /// same name, and any other value throws NotSupportedException. Keep the branch lists in
        /// both directions in step, or a round trip will throw.
        /// </summary>
        public static MessageTypeDataContract Transform(MessageTypeEnum enumValue)
        {
            if (enumValue == MessageTypeEnum.All)
            {
                return MessageTypeDataContract.All;
            }
            else if (enumValue == MessageTypeEnum.All_Except_Internal)
            {
                return MessageTypeDataContract.All_Except_Internal;
            }
            else if (enumValue == MessageTypeEnum.BrokerageMessage)
            {
                return MessageTypeDataContract.BrokerageMessage;
            }
            else if (enumValue == MessageTypeEnum.BuyerToSellerMessage)
            {
                return MessageTypeDataContract.BuyerToSellerMessage;
            }
            else if (enumValue == MessageTypeEnum.CollaborationForumTopicMessage)
            {
                return MessageTypeDataContract.CollaborationForumTopicMessage;
            }
            else if (enumValue == MessageTypeEnum.NewAuctionOpenedMessage)
            {
                return MessageTypeDataContract.NewAuctionOpenedMessage;
            }
            else if (enumValue == MessageTypeEnum.SystemInternalMessage)
            {
                return MessageTypeDataContract.SystemInternalMessage;
            }
            else if (enumValue == MessageTypeEnum.SystemMessage)
            {
                return MessageTypeDataContract.SystemMessage;
            }
            else if (enumValue == MessageTypeEnum.UserToUserDataChangeInvitation)
            {
                return MessageTypeDataContract.UserToUserDataChangeInvitation;
            }
            else if (enumValue == MessageTypeEnum.UserToUserMessage)
            {
                return MessageTypeDataContract.UserToUserMessage;
            }
            else if (enumValue == MessageTypeEnum.UserToUserMessageNotification)
            {
                return MessageTypeDataContract.UserToUserMessageNotification;
            }
            else if (enumValue == MessageTypeEnum.WorkFlowEventMessage)
            {
                return MessageTypeDataContract.WorkFlowEventMessage;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable entity-to-contract type mapping. Null maps to null, and a present value is
        /// handled as in the non-nullable overload.
        /// </summary>
        public static MessageTypeDataContract? Transform(MessageTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == MessageTypeEnum.All)
                {
                    return MessageTypeDataContract.All;
                }
                else if (enumValue.Value == MessageTypeEnum.All_Except_Internal)
                {
                    return MessageTypeDataContract.All_Except_Internal;
                }
                else if (enumValue.Value == MessageTypeEnum.BrokerageMessage)
                {
                    return MessageTypeDataContract.BrokerageMessage;
                }
                else if (enumValue.Value == MessageTypeEnum.BuyerToSellerMessage)
                {
                    return MessageTypeDataContract.BuyerToSellerMessage;
                }
                else if (enumValue.Value == MessageTypeEnum.CollaborationForumTopicMessage)
                {
                    return MessageTypeDataContract.CollaborationForumTopicMessage;
                }
                else if (enumValue.Value == MessageTypeEnum.NewAuctionOpenedMessage)
                {
                    return MessageTypeDataContract.NewAuctionOpenedMessage;
                }
                else if (enumValue.Value == MessageTypeEnum.SystemInternalMessage)
                {
                    return MessageTypeDataContract.SystemInternalMessage;
                }
                else if (enumValue.Value == MessageTypeEnum.SystemMessage)
                {
                    return MessageTypeDataContract.SystemMessage;
                }
                else if (enumValue.Value == MessageTypeEnum.UserToUserDataChangeInvitation)
                {
                    return MessageTypeDataContract.UserToUserDataChangeInvitation;
                }
                else if (enumValue.Value == MessageTypeEnum.UserToUserMessage)
                {
                    return MessageTypeDataContract.UserToUserMessage;
                }
                else if (enumValue.Value == MessageTypeEnum.UserToUserMessageNotification)
                {
                    return MessageTypeDataContract.UserToUserMessageNotification;
                }
                else if (enumValue.Value == MessageTypeEnum.WorkFlowEventMessage)
                {
                    return MessageTypeDataContract.WorkFlowEventMessage;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Converts an entity type list into the paged contract form, keeping order and
        /// HasMoreEntities. Null or empty input returns null. One unmapped type aborts the whole
        /// conversion.
        /// </summary>
        public static CustomListDataContract<MessageTypeDataContract> Transform(CustomList<MessageTypeEnum> enumList)
        {
            CustomListDataContract<MessageTypeDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<MessageTypeDataContract>();
                // The wrapper's Items is initialised before HasMoreEntities is set and the items
                // are added, so the loop below has a collection to add to.
                enumDcList.Items = new CustomList<MessageTypeDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (MessageTypeEnum enumValue in enumList)
                {
                    enumDcList.Items.Add(Transform(enumValue));
                }
            }
            return enumDcList;
        }
    }
}
