/*
 * Converts the message-related enums (recipient groups, read types, message box types and
 * search-order options) between their internal form and their data-contract form. Every converter
 * is an overload of the single static name Transform, so the compiler picks one by argument type.
 * The list converters call the element converters and copy the paging flag HasMoreEntities. The
 * nullable converters pass null through. Each switch maps members by name, and any value without a
 * case throws NotSupportedException, so a member added to either side of a pair needs a case in
 * every switch that converts that pair.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{ 
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    { 
        /// <summary>
        /// Turns a data-contract list of recipient groups into a CustomList. Null or empty input
        /// gives null rather than an empty list, so callers must check for null. Each element goes
        /// through the Transform overload that takes a MessageRecipientsGroupDataContract, chosen
        /// by the loop variable's type.
        /// </summary>
        public static CustomList<MessageRecipientsGroupEnum> Transform(CustomListDataContract<MessageRecipientsGroupDataContract> enumDcListValue)
        {
            CustomList<MessageRecipientsGroupEnum> enumListToReturn = null;
            // Count is read from the data contract itself, while the loop reads its Items. An
            // input with Count 0 returns null, not an empty list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumListToReturn = new CustomList<MessageRecipientsGroupEnum>();
                // Copies the paging flag so the caller still knows the source had more entries
                // beyond this page.
                enumListToReturn.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (MessageRecipientsGroupDataContract enumItem in enumDcListValue.Items)
                { 
                    // If one element has no mapping, the exception ends the whole conversion and
                    // no partial list is returned.
                    enumListToReturn.Add(Transform(enumItem));
                }
            }

            return enumListToReturn;
        }

        /// <summary>
        /// Maps each internal recipient group to the data-contract member with the same name.
        /// Matching is by member, not by numeric value, so the two enums may use different
        /// underlying numbers. An undefined value, such as an integer cast to the enum, reaches the
        /// default case and throws.
        /// </summary>
        public static MessageRecipientsGroupDataContract Transform(MessageRecipientsGroupEnum enumValue)
        {
            switch (enumValue)
            {
                case MessageRecipientsGroupEnum.Interested:
                    return MessageRecipientsGroupDataContract.Interested;
                case MessageRecipientsGroupEnum.Bidders:
                    return MessageRecipientsGroupDataContract.Bidders;
                case MessageRecipientsGroupEnum.Awardees:
                    return MessageRecipientsGroupDataContract.Awardees;
                case MessageRecipientsGroupEnum.BiddersNotAwarded:
                    return MessageRecipientsGroupDataContract.BiddersNotAwarded;
                case MessageRecipientsGroupEnum.ManualSelection:
                    return MessageRecipientsGroupDataContract.ManualSelection;
                case MessageRecipientsGroupEnum.AllInvited:
                    return MessageRecipientsGroupDataContract.AllInvited;
                case MessageRecipientsGroupEnum.Public:
                    return MessageRecipientsGroupDataContract.Public;

                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Handles nullable input: null gives null, and a value is mapped with its own copy of the
        /// switch rather than through the non-nullable overload, so both switches must be edited
        /// together.
        /// </summary>
        public static MessageRecipientsGroupDataContract? Transform(MessageRecipientsGroupEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case MessageRecipientsGroupEnum.Interested:
                        return MessageRecipientsGroupDataContract.Interested;
                    case MessageRecipientsGroupEnum.Bidders:
                        return MessageRecipientsGroupDataContract.Bidders;
                    case MessageRecipientsGroupEnum.Awardees:
                        return MessageRecipientsGroupDataContract.Awardees;
                    case MessageRecipientsGroupEnum.BiddersNotAwarded:
                        return MessageRecipientsGroupDataContract.BiddersNotAwarded;
                    case MessageRecipientsGroupEnum.ManualSelection:
                        return MessageRecipientsGroupDataContract.ManualSelection;
                    case MessageRecipientsGroupEnum.AllInvited:
                        return MessageRecipientsGroupDataContract.AllInvited;
                    case MessageRecipientsGroupEnum.Public:
                        return MessageRecipientsGroupDataContract.Public;

                    default:
                        throw new System.NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a data-contract list from an internal list of recipient groups. Null or empty
        /// input returns null. The paging flag is copied and each element is converted one by one.
        /// </summary>
        public static CustomListDataContract<MessageRecipientsGroupDataContract> Transform(CustomList<MessageRecipientsGroupEnum> enumList)
        {
            CustomListDataContract<MessageRecipientsGroupDataContract> enumDcListToReturn = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcListToReturn = new CustomListDataContract<MessageRecipientsGroupDataContract>();
                // The loop below adds to Items, so Items is given a fresh list before any element
                // is converted.
                enumDcListToReturn.Items = new CustomList<MessageRecipientsGroupDataContract>();
                enumDcListToReturn.HasMoreEntities = enumList.HasMoreEntities;

                // Enumerates the CustomList directly, unlike the reverse direction, which reads
                // the data contract's Items.
                foreach (MessageRecipientsGroupEnum enumItem in enumList)
                {
                    enumDcListToReturn.Items.Add(Transform(enumItem));
                }
            }

            return enumDcListToReturn;
        }

        /// <summary>
        /// Maps a data-contract read type to the internal enum by member name. Only Single and
        /// ByUser are accepted, and any other value throws NotSupportedException.
        /// </summary>
        public static ReadTypeEnum Transform(ReadTypeDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case ReadTypeDataContract.Single:
                    return ReadTypeEnum.Single;
                case ReadTypeDataContract.ByUser:
                    return ReadTypeEnum.ByUser;

                default:
                      throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form of the read-type mapping: null stays null, and a value uses a duplicate of
        /// the switch above, so a new member must be added in both places.
        /// </summary>
        public static ReadTypeEnum? Transform(ReadTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case ReadTypeDataContract.Single:
                        return ReadTypeEnum.Single;
                    case ReadTypeDataContract.ByUser:
                        return ReadTypeEnum.ByUser;

                    default:
                        throw new System.NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Converts a data-contract list of read types into a CustomList. Null or empty input
        /// returns null. HasMoreEntities is copied, and each entry of Items goes through the
        /// single-value overload, which throws on an unmapped value.
        /// </summary>
        public static CustomList<ReadTypeEnum> Transform(CustomListDataContract<ReadTypeDataContract> enumDcListValue)
        {
            CustomList<ReadTypeEnum> enumListToReturn = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumListToReturn = new CustomList<ReadTypeEnum>();
                enumListToReturn.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (ReadTypeDataContract enumItem in enumDcListValue.Items)
                { 
                    enumListToReturn.Add(Transform(enumItem));
                }
            }

            return enumListToReturn;
        }

        /// <summary>
        /// Maps an internal read type to its data-contract member. This is the inverse of the
        /// overload taking ReadTypeDataContract, and together they round-trip Single and ByUser
        /// unchanged.
        /// </summary>
        public static ReadTypeDataContract Transform(ReadTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case ReadTypeEnum.Single:
                    return ReadTypeDataContract.Single;
                case ReadTypeEnum.ByUser:
                    return ReadTypeDataContract.ByUser;

                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Returns null for a null read type. Otherwise it applies its own switch, identical to the
        /// non-nullable overload, and throws on any unlisted value.
        /// </summary>
        public static ReadTypeDataContract? Transform(ReadTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case ReadTypeEnum.Single:
                        return ReadTypeDataContract.Single;
                    case ReadTypeEnum.ByUser:
                        return ReadTypeDataContract.ByUser;

                    default:
                        throw new System.NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a data-contract list of read types. For example, a CustomList holding [Single,
        /// ByUser] with HasMoreEntities true gives a data contract whose Items are [Single, ByUser]
        /// and whose HasMoreEntities is true. A null or zero-count list gives null.
        /// </summary>
        public static CustomListDataContract<ReadTypeDataContract> Transform(CustomList<ReadTypeEnum> enumList)
        {
            CustomListDataContract<ReadTypeDataContract> enumDcListToReturn = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcListToReturn = new CustomListDataContract<ReadTypeDataContract>();
                // Items is assigned before the loop so that the Add calls below have a list to
                // fill.
                enumDcListToReturn.Items = new CustomList<ReadTypeDataContract>();
                enumDcListToReturn.HasMoreEntities = enumList.HasMoreEntities;

                foreach (ReadTypeEnum enumItem in enumList)
                {
                    enumDcListToReturn.Items.Add(Transform(enumItem));
                }
            }

            return enumDcListToReturn;
        }

        /// <summary>
        /// Maps a data-contract message box type (User, Procedure or Company) to the internal enum
        /// by member name. Any other value throws NotSupportedException.
        /// </summary>
        public static MessageBoxTypeEnum Transform(MessageBoxTypeDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case MessageBoxTypeDataContract.User:
                    return MessageBoxTypeEnum.User;
                case MessageBoxTypeDataContract.Procedure:
                    return MessageBoxTypeEnum.Procedure;
                case MessageBoxTypeDataContract.Company:
                    return MessageBoxTypeEnum.Company;

                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Nullable form: null maps to null, and a present value is switched on its own rather than
        /// passed to the non-nullable overload, so both need the same cases.
        /// </summary>
        public static MessageBoxTypeEnum? Transform(MessageBoxTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case MessageBoxTypeDataContract.User:
                        return MessageBoxTypeEnum.User;
                    case MessageBoxTypeDataContract.Procedure:
                        return MessageBoxTypeEnum.Procedure;
                    case MessageBoxTypeDataContract.Company:
                        return MessageBoxTypeEnum.Company;

                    default:
                        throw new System.NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Converts a data-contract list of message box types into a CustomList, returning null for
        /// null or empty input and keeping the HasMoreEntities flag.
        /// </summary>
        public static CustomList<MessageBoxTypeEnum> Transform(CustomListDataContract<MessageBoxTypeDataContract> enumDcListValue)
        {
            CustomList<MessageBoxTypeEnum> enumListToReturn = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumListToReturn = new CustomList<MessageBoxTypeEnum>();
                enumListToReturn.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The emptiness check uses the container's Count, but the elements come from
                // Items.
                foreach (MessageBoxTypeDataContract enumItem in enumDcListValue.Items)
                { 
                    enumListToReturn.Add(Transform(enumItem));
                }
            }

            return enumListToReturn;
        }

        /// <summary>
        /// Inverse of the overload taking MessageBoxTypeDataContract. The same three members map
        /// back by name, so a round trip returns the starting value.
        /// </summary>
        public static MessageBoxTypeDataContract Transform(MessageBoxTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case MessageBoxTypeEnum.User:
                    return MessageBoxTypeDataContract.User;
                case MessageBoxTypeEnum.Procedure:
                    return MessageBoxTypeDataContract.Procedure;
                case MessageBoxTypeEnum.Company:
                    return MessageBoxTypeDataContract.Company;

                default:
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Gives null for a null message box type. Otherwise it maps by name with a duplicated
        /// switch and throws for any value not listed.
        /// </summary>
        public static MessageBoxTypeDataContract? Transform(MessageBoxTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case MessageBoxTypeEnum.User:
                        return MessageBoxTypeDataContract.User;
                    case MessageBoxTypeEnum.Procedure:
                        return MessageBoxTypeDataContract.Procedure;
                    case MessageBoxTypeEnum.Company:
                        return MessageBoxTypeDataContract.Company;

                    default:
                        throw new System.NotSupportedException();
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a data-contract list of message box types from an internal list. Null or empty
        /// input gives null. Items is created fresh, the paging flag is copied, and each element is
        /// converted in order.
        /// </summary>
        public static CustomListDataContract<MessageBoxTypeDataContract> Transform(CustomList<MessageBoxTypeEnum> enumList)
        {
            CustomListDataContract<MessageBoxTypeDataContract> enumDcListToReturn = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcListToReturn = new CustomListDataContract<MessageBoxTypeDataContract>();
                enumDcListToReturn.Items = new CustomList<MessageBoxTypeDataContract>();
                enumDcListToReturn.HasMoreEntities = enumList.HasMoreEntities;

                foreach (MessageBoxTypeEnum enumItem in enumList)
                {
                    enumDcListToReturn.Items.Add(Transform(enumItem));
                }
            }

            return enumDcListToReturn;
        }

        /// <summary>
        /// Maps a data-contract sort option to the internal enum. Each sortable field has an ASC
        /// and a DESC member, and some fields also have _CZ_ variants, and each member maps to the
        /// internal member of the same name. For example, ObjectReference_CZ_DESC becomes
        /// ObjectReference_CZ_DESC, not ObjectReferenceDESC. Only this direction is converted here.
        /// </summary>
        public static MessageBoxSearchOrderParamEnum Transform(MessageBoxSearchOrderParamDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case MessageBoxSearchOrderParamDataContract.SubjectASC:
                    return MessageBoxSearchOrderParamEnum.SubjectASC;
                case MessageBoxSearchOrderParamDataContract.SubjectDESC:
                    return MessageBoxSearchOrderParamEnum.SubjectDESC;
                case MessageBoxSearchOrderParamDataContract.Subject_CZ_ASC:
                    return MessageBoxSearchOrderParamEnum.Subject_CZ_ASC;
                case MessageBoxSearchOrderParamDataContract.Subject_CZ_DESC:
                    return MessageBoxSearchOrderParamEnum.Subject_CZ_DESC;
                case MessageBoxSearchOrderParamDataContract.VersionDateASC:
                    return MessageBoxSearchOrderParamEnum.VersionDateASC;
                case MessageBoxSearchOrderParamDataContract.VersionDateDESC:
                    return MessageBoxSearchOrderParamEnum.VersionDateDESC;
                case MessageBoxSearchOrderParamDataContract.ObjectReferenceASC:
                    return MessageBoxSearchOrderParamEnum.ObjectReferenceASC;
                case MessageBoxSearchOrderParamDataContract.ObjectReferenceDESC:
                    return MessageBoxSearchOrderParamEnum.ObjectReferenceDESC;
                case MessageBoxSearchOrderParamDataContract.ObjectReference_CZ_ASC:
                    return MessageBoxSearchOrderParamEnum.ObjectReference_CZ_ASC;
                case MessageBoxSearchOrderParamDataContract.ObjectReference_CZ_DESC:
                    return MessageBoxSearchOrderParamEnum.ObjectReference_CZ_DESC;
                case MessageBoxSearchOrderParamDataContract.MessageDateASC:
                    return MessageBoxSearchOrderParamEnum.MessageDateASC;
                case MessageBoxSearchOrderParamDataContract.MessageDateDESC:
                    return MessageBoxSearchOrderParamEnum.MessageDateDESC;
                case MessageBoxSearchOrderParamDataContract.MessageStateASC:
                    return MessageBoxSearchOrderParamEnum.MessageStateASC;
                case MessageBoxSearchOrderParamDataContract.MessageStateDESC:
                    return MessageBoxSearchOrderParamEnum.MessageStateDESC;
                case MessageBoxSearchOrderParamDataContract.MessageTypeASC:
                    return MessageBoxSearchOrderParamEnum.MessageTypeASC;
                case MessageBoxSearchOrderParamDataContract.MessageTypeDESC:
                    return MessageBoxSearchOrderParamEnum.MessageTypeDESC;
                case MessageBoxSearchOrderParamDataContract.FromFriendlynameASC:
                    return MessageBoxSearchOrderParamEnum.FromFriendlynameASC;
                case MessageBoxSearchOrderParamDataContract.FromFriendlynameDESC:
                    return MessageBoxSearchOrderParamEnum.FromFriendlynameDESC;
                case MessageBoxSearchOrderParamDataContract.FromFriendlyname_CZ_ASC:
                    return MessageBoxSearchOrderParamEnum.FromFriendlyname_CZ_ASC;
                case MessageBoxSearchOrderParamDataContract.FromFriendlyname_CZ_DESC:
                    return MessageBoxSearchOrderParamEnum.FromFriendlyname_CZ_DESC;
                case MessageBoxSearchOrderParamDataContract.HasAttachmentsASC:
                    return MessageBoxSearchOrderParamEnum.HasAttachmentsASC;
                case MessageBoxSearchOrderParamDataContract.HasAttachmentsDESC:
                    return MessageBoxSearchOrderParamEnum.HasAttachmentsDESC;
                case MessageBoxSearchOrderParamDataContract.StarredASC:
                    return MessageBoxSearchOrderParamEnum.StarredASC;
                case MessageBoxSearchOrderParamDataContract.StarredDESC:
                    return MessageBoxSearchOrderParamEnum.StarredDESC;

                // A sort option added to the data contract without a case here reaches this
                // default and is rejected with NotSupportedException, not mapped to some fallback
                // order.
                default:
                    throw new System.NotSupportedException();
            }
        }
    }
}
