/*
 * Converts message-related values between service data-contract types and entity types, in both
 * directions. The CUD list methods pass the work to generic helpers inherited from
 * ServiceAdapterBase, handing over other Transform or TransformToUpdateAttributeGroup methods as
 * the per-item converters. The enum section maps the template order parameter and the widget
 * search option by member name, one case per member. Each scalar mapping also has a nullable
 * overload that returns null when there is no value, and a list overload that converts each item
 * through the scalar overload. Every method here is static and keeps no state between calls.
 */
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    #region Adapter

    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Turns a MessageQuestion entity list into its CUD list contract by calling the base
        /// helper, whose type arguments name the list, create and update contract types.
        /// TransformToUpdateAttributeGroup is passed as the converter the helper applies to
        /// entities.
        /// </summary>
        public static MessageQuestionCUDListDataContract Transform(EntityList<MessageQuestion> list)
        {
            return TransformEntityListToCUDDataContractList<MessageQuestionCUDListDataContract, MessageQuestionCreateDataContract,
                MessageQuestionUpdateDataContract, MessageQuestion>
                (list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Reverse of the entity-to-contract direction for MessageBoxOwner. Both Transform
        /// arguments are method groups. For each one the compiler picks the overload whose
        /// signature matches the matching delegate parameter of the helper, so the same name can
        /// serve as two different item converters.
        /// </summary>
        public static EntityList<MessageBoxOwner> Transform(MessageBoxOwnerCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<MessageBoxOwnerCUDListDataContract, MessageBoxOwnerCreateDataContract,
                MessageBoxOwnerUpdateDataContract, MessageBoxOwner>
                (dc, Transform, Transform);
        }

        /// <summary>
        /// Same pattern as the MessageQuestion conversion above, applied to MessageBoxOwner
        /// entities and their create and update contracts.
        /// </summary>
        public static MessageBoxOwnerCUDListDataContract Transform(EntityList<MessageBoxOwner> list)
        {
            return TransformEntityListToCUDDataContractList<MessageBoxOwnerCUDListDataContract, MessageBoxOwnerCreateDataContract,
                MessageBoxOwnerUpdateDataContract, MessageBoxOwner>
                (list, TransformToUpdateAttributeGroup);
        }

        #region Enum

        /// <summary>
        /// Maps the contract form of the template order parameter to the entity form by matching
        /// member names, not by casting. For example, contract NameDESC returns entity NameDESC.
        /// This mapping exists in four switches, two in each direction, so a member added to either
        /// enum needs a case in all four.
        /// </summary>
        public static Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum
            Transform(MessageTemplateIndexedSearchOrderParamDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                // Matching by name keeps the mapping correct even if the two enums give the same
                // member different underlying numbers.
                case MessageTemplateIndexedSearchOrderParamDataContract.NameASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.NameASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.NameDESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.NameDESC;
                case MessageTemplateIndexedSearchOrderParamDataContract.Name_CZ_ASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.Name_CZ_ASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.Name_CZ_DESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.Name_CZ_DESC;
                case MessageTemplateIndexedSearchOrderParamDataContract.DescriptionASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.DescriptionASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.DescriptionDESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.DescriptionDESC;
                case MessageTemplateIndexedSearchOrderParamDataContract.TypeASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.TypeASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.TypeDESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.TypeDESC;
                case MessageTemplateIndexedSearchOrderParamDataContract.VersionDateASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.VersionDateASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.VersionDateDESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.VersionDateDESC;
                case MessageTemplateIndexedSearchOrderParamDataContract.ActivationStateASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.ActivationStateASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.ActivationStateDESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.ActivationStateDESC;
                // Reached by any value outside the twelve named members, such as an undefined
                // integer cast to the enum. The conversion then fails with NotSupportedException
                // instead of returning a default.
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the contract-to-entity order parameter mapping. It repeats the switch
        /// rather than calling the non-nullable overload, so both copies must be changed together.
        /// </summary>
        public static Nullable<Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum>
            Transform(Nullable
                <MessageTemplateIndexedSearchOrderParamDataContract> enumDcValue)
        {
            // A missing value passes through as null. Only a present but unknown value throws.
            if (enumDcValue.HasValue == false)
                return null;

            switch (enumDcValue.Value)
            {
                case MessageTemplateIndexedSearchOrderParamDataContract.NameASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.NameASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.NameDESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.NameDESC;
                case MessageTemplateIndexedSearchOrderParamDataContract.Name_CZ_ASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.Name_CZ_ASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.Name_CZ_DESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.Name_CZ_DESC;
                case MessageTemplateIndexedSearchOrderParamDataContract.DescriptionASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.DescriptionASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.DescriptionDESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.DescriptionDESC;
                case MessageTemplateIndexedSearchOrderParamDataContract.TypeASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.TypeASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.TypeDESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.TypeDESC;
                case MessageTemplateIndexedSearchOrderParamDataContract.VersionDateASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.VersionDateASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.VersionDateDESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.VersionDateDESC;
                case MessageTemplateIndexedSearchOrderParamDataContract.ActivationStateASC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.ActivationStateASC;
                case MessageTemplateIndexedSearchOrderParamDataContract.ActivationStateDESC: return Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.ActivationStateDESC;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Converts a contract list of order parameters into an entity CustomList, one item at a
        /// time, through the non-nullable scalar overload.
        /// </summary>
        public static CustomList<Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum>
            Transform(CustomListDataContract<MessageTemplateIndexedSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum> retList = null;
            // A null list and a list with zero items both produce null, not an empty list, so
            // callers must check for null. A contract list holding NameASC and TypeDESC produces
            // an entity list with those two values in the same order.
            if (enumDcListValue != null && enumDcListValue.Count != 0)
            {
                retList = new CustomList<Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum>();
                // The HasMoreEntities flag is copied so the paging information survives the
                // conversion.
                retList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Count is checked on the contract object but the loop reads its Items. If any
                // item is unknown, the scalar call throws and the whole conversion fails without
                // returning a partial list.
                foreach (
                    var enumDcValue in
                        enumDcListValue.Items)
                    retList.Add(Transform(enumDcValue));
            }
            return retList;
        }

        /// <summary>
        /// Entity-to-contract direction of the order parameter mapping, matching member names case
        /// by case. For example, entity ActivationStateASC returns contract ActivationStateASC.
        /// </summary>
        public static MessageTemplateIndexedSearchOrderParamDataContract
            Transform(Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum enumValue)
        {
            switch (enumValue)
            {
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.NameASC: return MessageTemplateIndexedSearchOrderParamDataContract.NameASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.NameDESC: return MessageTemplateIndexedSearchOrderParamDataContract.NameDESC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.Name_CZ_ASC: return MessageTemplateIndexedSearchOrderParamDataContract.Name_CZ_ASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.Name_CZ_DESC: return MessageTemplateIndexedSearchOrderParamDataContract.Name_CZ_DESC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.DescriptionASC: return MessageTemplateIndexedSearchOrderParamDataContract.DescriptionASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.DescriptionDESC: return MessageTemplateIndexedSearchOrderParamDataContract.DescriptionDESC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.TypeASC: return MessageTemplateIndexedSearchOrderParamDataContract.TypeASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.TypeDESC: return MessageTemplateIndexedSearchOrderParamDataContract.TypeDESC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.VersionDateASC: return MessageTemplateIndexedSearchOrderParamDataContract.VersionDateASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.VersionDateDESC: return MessageTemplateIndexedSearchOrderParamDataContract.VersionDateDESC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.ActivationStateASC: return MessageTemplateIndexedSearchOrderParamDataContract.ActivationStateASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.ActivationStateDESC: return MessageTemplateIndexedSearchOrderParamDataContract.ActivationStateDESC;
                // Any entity value outside the twelve cases throws NotSupportedException, the same
                // rule as the opposite direction.
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable entity-to-contract mapping. No value gives null, and a present value goes
        /// through a copy of the same twelve-case switch.
        /// </summary>
        public static Nullable<MessageTemplateIndexedSearchOrderParamDataContract>
            Transform(Nullable
                <Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum>
                enumValue)
        {
            // Checked before the switch, because reading Value on an empty Nullable throws
            // InvalidOperationException.
            if (enumValue.HasValue == false)
                return null;

            switch (enumValue.Value)
            {
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.NameASC: return MessageTemplateIndexedSearchOrderParamDataContract.NameASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.NameDESC: return MessageTemplateIndexedSearchOrderParamDataContract.NameDESC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.Name_CZ_ASC: return MessageTemplateIndexedSearchOrderParamDataContract.Name_CZ_ASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.Name_CZ_DESC: return MessageTemplateIndexedSearchOrderParamDataContract.Name_CZ_DESC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.DescriptionASC: return MessageTemplateIndexedSearchOrderParamDataContract.DescriptionASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.DescriptionDESC: return MessageTemplateIndexedSearchOrderParamDataContract.DescriptionDESC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.TypeASC: return MessageTemplateIndexedSearchOrderParamDataContract.TypeASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.TypeDESC: return MessageTemplateIndexedSearchOrderParamDataContract.TypeDESC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.VersionDateASC: return MessageTemplateIndexedSearchOrderParamDataContract.VersionDateASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.VersionDateDESC: return MessageTemplateIndexedSearchOrderParamDataContract.VersionDateDESC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.ActivationStateASC: return MessageTemplateIndexedSearchOrderParamDataContract.ActivationStateASC;
                case Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum.ActivationStateDESC: return MessageTemplateIndexedSearchOrderParamDataContract.ActivationStateDESC;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Builds a contract list from an entity CustomList of order parameters. It returns null
        /// for a null or empty input, as the reverse list method does.
        /// </summary>
        public static CustomListDataContract<MessageTemplateIndexedSearchOrderParamDataContract>
            Transform(CustomList
                <Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum>
                enumList)
        {
            CustomListDataContract<MessageTemplateIndexedSearchOrderParamDataContract> retList = null;
            if (enumList != null && enumList.Count != 0)
            {
                retList = new CustomListDataContract<MessageTemplateIndexedSearchOrderParamDataContract>();
                // The contract's Items is given a fresh CustomList before the loop adds to it. The
                // items are stored there rather than added to the contract object itself, unlike
                // the reverse direction.
                retList.Items = new CustomList<MessageTemplateIndexedSearchOrderParamDataContract>();
                // The paging flag is carried over from the entity list to the contract, so a
                // caller can tell that more results exist.
                retList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (
                    Entities.Messages.MessageTemplateIndexedSearchOrderParamEnum enumValue in
                        enumList)
                    retList.Items.Add(Transform(enumValue));
            }
            return retList;
        }

        /// <summary>
        /// Maps the contract widget search option to its entity form. Only New, Read and All are
        /// recognised. For example, contract Read returns entity Read, and any other value throws
        /// NotSupportedException.
        /// </summary>
        public static Entities.Messages.WidgetSearchOptionsEnum Transform(WidgetSearchOptionsDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case WidgetSearchOptionsDataContract.New: return Entities.Messages.WidgetSearchOptionsEnum.New;
                case WidgetSearchOptionsDataContract.Read: return Entities.Messages.WidgetSearchOptionsEnum.Read;
                case WidgetSearchOptionsDataContract.All: return Entities.Messages.WidgetSearchOptionsEnum.All;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable contract-to-entity widget option mapping. Null passes through, and the switch
        /// is a copy of the non-nullable one, so both must gain any new member.
        /// </summary>
        public static Nullable<Entities.Messages.WidgetSearchOptionsEnum>
            Transform(Nullable
                <WidgetSearchOptionsDataContract> enumDcValue)
        {
            if (enumDcValue.HasValue == false)
                return null;

            switch (enumDcValue.Value)
            {
                case WidgetSearchOptionsDataContract.New: return Entities.Messages.WidgetSearchOptionsEnum.New;
                case WidgetSearchOptionsDataContract.Read: return Entities.Messages.WidgetSearchOptionsEnum.Read;
                case WidgetSearchOptionsDataContract.All: return Entities.Messages.WidgetSearchOptionsEnum.All;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Converts a contract list of widget options to an entity CustomList. A null or empty
        /// input gives null, and otherwise HasMoreEntities is copied and each item is mapped in
        /// order.
        /// </summary>
        public static CustomList<Entities.Messages.WidgetSearchOptionsEnum>
            Transform(CustomListDataContract<WidgetSearchOptionsDataContract> enumDcListValue)
        {
            CustomList<Entities.Messages.WidgetSearchOptionsEnum> retList = null;
            if (enumDcListValue != null && enumDcListValue.Count != 0)
            {
                retList = new CustomList<Entities.Messages.WidgetSearchOptionsEnum>();
                // Keeping the flag means a paged result that is cut short still reports that more
                // entries exist after the conversion.
                retList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (
                    var enumDcValue in
                        enumDcListValue.Items)
                    retList.Add(Transform(enumDcValue));
            }
            return retList;
        }

        /// <summary>
        /// Entity-to-contract widget option mapping by member name. For example, entity All returns
        /// contract All.
        /// </summary>
        public static WidgetSearchOptionsDataContract Transform(Entities.Messages.WidgetSearchOptionsEnum enumValue)
        {
            switch (enumValue)
            {
                case Entities.Messages.WidgetSearchOptionsEnum.New: return WidgetSearchOptionsDataContract.New;
                case Entities.Messages.WidgetSearchOptionsEnum.Read: return WidgetSearchOptionsDataContract.Read;
                case Entities.Messages.WidgetSearchOptionsEnum.All: return WidgetSearchOptionsDataContract.All;
                // Any value other than the three named members throws NotSupportedException.
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable entity-to-contract widget option mapping. An empty input returns null before
        /// Value is read, and any other value goes through the same three cases.
        /// </summary>
        public static Nullable<WidgetSearchOptionsDataContract>
            Transform(Nullable
                <Entities.Messages.WidgetSearchOptionsEnum>
                enumValue)
        {
            if (enumValue.HasValue == false)
                return null;

            switch (enumValue.Value)
            {
                case Entities.Messages.WidgetSearchOptionsEnum.New: return WidgetSearchOptionsDataContract.New;
                case Entities.Messages.WidgetSearchOptionsEnum.Read: return WidgetSearchOptionsDataContract.Read;
                case Entities.Messages.WidgetSearchOptionsEnum.All: return WidgetSearchOptionsDataContract.All;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Builds a contract list of widget options from an entity CustomList. It returns null when
        /// the input is null or has no items.
        /// </summary>
        public static CustomListDataContract<WidgetSearchOptionsDataContract>
            Transform(CustomList
                <Entities.Messages.WidgetSearchOptionsEnum> enumList)
        {
            CustomListDataContract<WidgetSearchOptionsDataContract> retList = null;
            if (enumList != null && enumList.Count != 0)
            {
                retList = new CustomListDataContract<WidgetSearchOptionsDataContract>();
                // Items is created before the loop, so every converted value has a list to go
                // into. HasMoreEntities is copied on the next line, as in the other list methods.
                retList.Items = new CustomList<WidgetSearchOptionsDataContract>();
                retList.HasMoreEntities = enumList.HasMoreEntities;
                // Items keep their order, and an unknown value aborts the whole conversion through
                // the scalar overload's exception.
                foreach (Entities.Messages.WidgetSearchOptionsEnum enumValue in enumList)
                    retList.Items.Add(Transform(enumValue));
            }
            return retList;
        }

        #endregion Enum
    }

    #endregion Adapter
}
