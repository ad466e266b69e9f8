/*
 * Converts message-box sort options and message states between the service data-contract enums and
 * the entity enums, in both directions for sort options and from contract to entity for states.
 * Each single-value overload compares the input against every named member and returns the member
 * of the same name on the other side, so the mapping is by name and not by underlying number.
 * Nullable overloads pass null through as null, and list overloads build a new list by running
 * each element through the single-value mapping. Any value that matches no listed member ends in a
 * NotSupportedException instead of a default.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a nullable contract sort option to the entity sort option of the same name, for
        /// example Subject_CZ_DESC to Subject_CZ_DESC. Twenty-four members are listed, so a member
        /// added to the contract enum without a line here reaches the throw.
        /// </summary>
        public static MessageBoxSearchOrderParamEnum? Transform(MessageBoxSearchOrderParamDataContract? enumDcValue)
        {
            // The HasValue check comes first, so the lifted == comparisons below only ever see a
            // real value, and null skips the whole chain.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.SubjectASC) return MessageBoxSearchOrderParamEnum.SubjectASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.SubjectDESC) return MessageBoxSearchOrderParamEnum.SubjectDESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.Subject_CZ_ASC) return MessageBoxSearchOrderParamEnum.Subject_CZ_ASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.Subject_CZ_DESC) return MessageBoxSearchOrderParamEnum.Subject_CZ_DESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.VersionDateASC) return MessageBoxSearchOrderParamEnum.VersionDateASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.VersionDateDESC) return MessageBoxSearchOrderParamEnum.VersionDateDESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ObjectReferenceASC) return MessageBoxSearchOrderParamEnum.ObjectReferenceASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ObjectReferenceDESC) return MessageBoxSearchOrderParamEnum.ObjectReferenceDESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ObjectReference_CZ_ASC) return MessageBoxSearchOrderParamEnum.ObjectReference_CZ_ASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ObjectReference_CZ_DESC) return MessageBoxSearchOrderParamEnum.ObjectReference_CZ_DESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.MessageDateASC) return MessageBoxSearchOrderParamEnum.MessageDateASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.MessageDateDESC) return MessageBoxSearchOrderParamEnum.MessageDateDESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.MessageStateASC) return MessageBoxSearchOrderParamEnum.MessageStateASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.MessageStateDESC) return MessageBoxSearchOrderParamEnum.MessageStateDESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.MessageTypeASC) return MessageBoxSearchOrderParamEnum.MessageTypeASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.MessageTypeDESC) return MessageBoxSearchOrderParamEnum.MessageTypeDESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.FromFriendlynameASC) return MessageBoxSearchOrderParamEnum.FromFriendlynameASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.FromFriendlynameDESC) return MessageBoxSearchOrderParamEnum.FromFriendlynameDESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.FromFriendlyname_CZ_ASC) return MessageBoxSearchOrderParamEnum.FromFriendlyname_CZ_ASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.FromFriendlyname_CZ_DESC) return MessageBoxSearchOrderParamEnum.FromFriendlyname_CZ_DESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.HasAttachmentsASC) return MessageBoxSearchOrderParamEnum.HasAttachmentsASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.HasAttachmentsDESC) return MessageBoxSearchOrderParamEnum.HasAttachmentsDESC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.StarredASC) return MessageBoxSearchOrderParamEnum.StarredASC;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.StarredDESC) return MessageBoxSearchOrderParamEnum.StarredDESC;
                // Reached only for a non-null value outside the listed members, such as a new
                // contract member or a number cast into the enum. Throwing stops an unknown sort
                // order from being silently replaced by another.
                throw new NotSupportedException();
            }
            // A missing sort option stays missing, so callers can tell "no order requested" apart
            // from any real order.
            return null;
        }

        /// <summary>
        /// Builds an entity list from a contract list. Both a null list and a list with Count 0
        /// give null, not an empty list, so callers must handle null whenever no sort options were
        /// sent.
        /// </summary>
        public static CustomList<MessageBoxSearchOrderParamEnum> Transform(CustomListDataContract<MessageBoxSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<MessageBoxSearchOrderParamEnum> res = null;
            // The emptiness test reads Count on the wrapper itself, while the loop below reads
            // Items. Both are needed before the list is created, so an empty input never produces
            // an allocated result.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                res = new CustomList<MessageBoxSearchOrderParamEnum>();
                // HasMoreEntities is copied so the paging flag survives the conversion along with
                // the items.
                res.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Items are mapped one by one in input order, and that order is kept in the
                // result. An unknown member throws out of the whole call, so no partly filled list
                // is returned.
                foreach (MessageBoxSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    res.Add(Transform(enumDcValue));
                }
            }
            return res;
        }

        /// <summary>
        /// Non-nullable entity-to-contract mapping, the reverse of the table above with the same
        /// twenty-four names. The list overload further down uses it for each element.
        /// </summary>
        public static MessageBoxSearchOrderParamDataContract Transform(MessageBoxSearchOrderParamEnum enumValue)
        {
            if (enumValue == MessageBoxSearchOrderParamEnum.SubjectASC) return MessageBoxSearchOrderParamDataContract.SubjectASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.SubjectDESC) return MessageBoxSearchOrderParamDataContract.SubjectDESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.Subject_CZ_ASC) return MessageBoxSearchOrderParamDataContract.Subject_CZ_ASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.Subject_CZ_DESC) return MessageBoxSearchOrderParamDataContract.Subject_CZ_DESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.VersionDateASC) return MessageBoxSearchOrderParamDataContract.VersionDateASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.VersionDateDESC) return MessageBoxSearchOrderParamDataContract.VersionDateDESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.ObjectReferenceASC) return MessageBoxSearchOrderParamDataContract.ObjectReferenceASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.ObjectReferenceDESC) return MessageBoxSearchOrderParamDataContract.ObjectReferenceDESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.ObjectReference_CZ_ASC) return MessageBoxSearchOrderParamDataContract.ObjectReference_CZ_ASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.ObjectReference_CZ_DESC) return MessageBoxSearchOrderParamDataContract.ObjectReference_CZ_DESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.MessageDateASC) return MessageBoxSearchOrderParamDataContract.MessageDateASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.MessageDateDESC) return MessageBoxSearchOrderParamDataContract.MessageDateDESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.MessageStateASC) return MessageBoxSearchOrderParamDataContract.MessageStateASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.MessageStateDESC) return MessageBoxSearchOrderParamDataContract.MessageStateDESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.MessageTypeASC) return MessageBoxSearchOrderParamDataContract.MessageTypeASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.MessageTypeDESC) return MessageBoxSearchOrderParamDataContract.MessageTypeDESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.FromFriendlynameASC) return MessageBoxSearchOrderParamDataContract.FromFriendlynameASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.FromFriendlynameDESC) return MessageBoxSearchOrderParamDataContract.FromFriendlynameDESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.FromFriendlyname_CZ_ASC) return MessageBoxSearchOrderParamDataContract.FromFriendlyname_CZ_ASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.FromFriendlyname_CZ_DESC) return MessageBoxSearchOrderParamDataContract.FromFriendlyname_CZ_DESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.HasAttachmentsASC) return MessageBoxSearchOrderParamDataContract.HasAttachmentsASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.HasAttachmentsDESC) return MessageBoxSearchOrderParamDataContract.HasAttachmentsDESC;
            if (enumValue == MessageBoxSearchOrderParamEnum.StarredASC) return MessageBoxSearchOrderParamDataContract.StarredASC;
            if (enumValue == MessageBoxSearchOrderParamEnum.StarredDESC) return MessageBoxSearchOrderParamDataContract.StarredDESC;
            // Any entity member not listed above ends here, so both enums must gain a member and a
            // line in this method together.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the entity-to-contract mapping: null returns null, and a value is
        /// matched by name exactly as in the non-nullable overload above.
        /// </summary>
        public static MessageBoxSearchOrderParamDataContract? Transform(MessageBoxSearchOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue == MessageBoxSearchOrderParamEnum.SubjectASC) return MessageBoxSearchOrderParamDataContract.SubjectASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.SubjectDESC) return MessageBoxSearchOrderParamDataContract.SubjectDESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.Subject_CZ_ASC) return MessageBoxSearchOrderParamDataContract.Subject_CZ_ASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.Subject_CZ_DESC) return MessageBoxSearchOrderParamDataContract.Subject_CZ_DESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.VersionDateASC) return MessageBoxSearchOrderParamDataContract.VersionDateASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.VersionDateDESC) return MessageBoxSearchOrderParamDataContract.VersionDateDESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.ObjectReferenceASC) return MessageBoxSearchOrderParamDataContract.ObjectReferenceASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.ObjectReferenceDESC) return MessageBoxSearchOrderParamDataContract.ObjectReferenceDESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.ObjectReference_CZ_ASC) return MessageBoxSearchOrderParamDataContract.ObjectReference_CZ_ASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.ObjectReference_CZ_DESC) return MessageBoxSearchOrderParamDataContract.ObjectReference_CZ_DESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.MessageDateASC) return MessageBoxSearchOrderParamDataContract.MessageDateASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.MessageDateDESC) return MessageBoxSearchOrderParamDataContract.MessageDateDESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.MessageStateASC) return MessageBoxSearchOrderParamDataContract.MessageStateASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.MessageStateDESC) return MessageBoxSearchOrderParamDataContract.MessageStateDESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.MessageTypeASC) return MessageBoxSearchOrderParamDataContract.MessageTypeASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.MessageTypeDESC) return MessageBoxSearchOrderParamDataContract.MessageTypeDESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.FromFriendlynameASC) return MessageBoxSearchOrderParamDataContract.FromFriendlynameASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.FromFriendlynameDESC) return MessageBoxSearchOrderParamDataContract.FromFriendlynameDESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.FromFriendlyname_CZ_ASC) return MessageBoxSearchOrderParamDataContract.FromFriendlyname_CZ_ASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.FromFriendlyname_CZ_DESC) return MessageBoxSearchOrderParamDataContract.FromFriendlyname_CZ_DESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.HasAttachmentsASC) return MessageBoxSearchOrderParamDataContract.HasAttachmentsASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.HasAttachmentsDESC) return MessageBoxSearchOrderParamDataContract.HasAttachmentsDESC;
                if (enumValue == MessageBoxSearchOrderParamEnum.StarredASC) return MessageBoxSearchOrderParamDataContract.StarredASC;
                if (enumValue == MessageBoxSearchOrderParamEnum.StarredDESC) return MessageBoxSearchOrderParamDataContract.StarredDESC;
                // As in the non-nullable form, an unmatched value throws rather than returning
                // null, so null output means only that the input was null.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds a contract list from an entity list, keeping the order of its elements and its
        /// HasMoreEntities flag. A null or empty input gives null, which mirrors the
        /// contract-to-entity list overload.
        /// </summary>
        public static CustomListDataContract<MessageBoxSearchOrderParamDataContract> Transform(CustomList<MessageBoxSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<MessageBoxSearchOrderParamDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<MessageBoxSearchOrderParamDataContract>();
                // The contract wrapper keeps its elements in a separate Items list, so that list
                // has to be created here before anything can be added to it.
                result.Items = new CustomList<MessageBoxSearchOrderParamDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                // Here the entity list is enumerated directly, unlike the contract side, which
                // goes through Items. An unknown member throws NotSupportedException out of the
                // loop, and no list is returned.
                foreach (MessageBoxSearchOrderParamEnum enumValue in enumList)
                {
                    result.Items.Add(Transform(enumValue));
                }
            }
            return result;
        }

        /// <summary>
        /// Maps a contract message state to the entity state of the same name. Only New, Read,
        /// Sent, Draft and Replied are recognised.
        /// </summary>
        public static MessageStateEnum Transform(MessageStateDataContract enumDcValue)
        {
            if (enumDcValue == MessageStateDataContract.New) return MessageStateEnum.New;
            if (enumDcValue == MessageStateDataContract.Read) return MessageStateEnum.Read;
            if (enumDcValue == MessageStateDataContract.Sent) return MessageStateEnum.Sent;
            if (enumDcValue == MessageStateDataContract.Draft) return MessageStateEnum.Draft;
            if (enumDcValue == MessageStateDataContract.Replied) return MessageStateEnum.Replied;
            // A state outside those five, for example a number cast into the enum, is rejected
            // here rather than mapped to a default state.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable message-state mapping: null gives null, and any value is checked against the
        /// same five states as the overload above.
        /// </summary>
        public static MessageStateEnum? Transform(MessageStateDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue == MessageStateDataContract.New) return MessageStateEnum.New;
                if (enumDcValue == MessageStateDataContract.Read) return MessageStateEnum.Read;
                if (enumDcValue == MessageStateDataContract.Sent) return MessageStateEnum.Sent;
                if (enumDcValue == MessageStateDataContract.Draft) return MessageStateEnum.Draft;
                if (enumDcValue == MessageStateDataContract.Replied) return MessageStateEnum.Replied;
                // An unknown non-null state throws, just as in the non-nullable overload, so an
                // unknown state is never turned into null.
                throw new NotSupportedException();
            }
            // A null state stays null, so callers can tell an unset state apart from New or any
            // other real state.
            return null;
        }
    }
}
