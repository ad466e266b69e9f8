using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    /// <summary>
    /// Maps message-box sort orders and message states between the internal enums and their
    /// service-contract counterparts. Each member is mapped by name, so the numeric values of the
    /// two enum types are free to differ. A member added to either enum must be added to every
    /// matching method here, or converting it throws NotSupportedException.
    /// </summary>
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Converts an optional contract sort order to the internal enum. A missing value stays
        /// missing, while an unknown value throws instead of falling back to a default order.
        /// </summary>
        public static MessageBoxSearchOrderParamEnum? Transform(MessageBoxSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                // The comparisons use lifted equality on the nullable. They are only reached when
                // a value is present, so each one compares a real value.
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByIdAscending) return MessageBoxSearchOrderParamEnum.ByIdAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByIdDescending) return MessageBoxSearchOrderParamEnum.ByIdDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByFromUserAscending) return MessageBoxSearchOrderParamEnum.ByFromUserAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByFromUserDescending) return MessageBoxSearchOrderParamEnum.ByFromUserDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.BySubjectAscending) return MessageBoxSearchOrderParamEnum.BySubjectAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.BySubjectDescending) return MessageBoxSearchOrderParamEnum.BySubjectDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageStateAscending) return MessageBoxSearchOrderParamEnum.ByMessageStateAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageStateDescending) return MessageBoxSearchOrderParamEnum.ByMessageStateDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageBoxUserAscending) return MessageBoxSearchOrderParamEnum.ByMessageBoxUserAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageBoxUserDescending) return MessageBoxSearchOrderParamEnum.ByMessageBoxUserDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageBoxSentByAscending) return MessageBoxSearchOrderParamEnum.ByMessageBoxSentByAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageBoxSentByDescending) return MessageBoxSearchOrderParamEnum.ByMessageBoxSentByDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampCreatedAscending) return MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampCreatedAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampCreatedDescending) return MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampCreatedDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByToAscending) return MessageBoxSearchOrderParamEnum.ByToAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByToDescending) return MessageBoxSearchOrderParamEnum.ByToDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageBoxIdAscending) return MessageBoxSearchOrderParamEnum.ByMessageBoxIdAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageBoxIdDescending) return MessageBoxSearchOrderParamEnum.ByMessageBoxIdDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByDeletedFromUserAscending) return MessageBoxSearchOrderParamEnum.ByDeletedFromUserAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByDeletedFromUserDescending) return MessageBoxSearchOrderParamEnum.ByDeletedFromUserDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByDeletedToAscending) return MessageBoxSearchOrderParamEnum.ByDeletedToAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByDeletedToDescending) return MessageBoxSearchOrderParamEnum.ByDeletedToDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampArchivedAscending) return MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampArchivedAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampArchivedDescending) return MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampArchivedDescending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByTimestampCreatedAscending) return MessageBoxSearchOrderParamEnum.ByTimestampCreatedAscending;
                if (enumDcValue == MessageBoxSearchOrderParamDataContract.ByTimestampCreatedDescending) return MessageBoxSearchOrderParamEnum.ByTimestampCreatedDescending;
                // This is reached by any member without a line above, including undefined numeric
                // values that a client could send.
                throw new NotSupportedException();
            }
            return null;
        }

        public static CustomList<MessageBoxSearchOrderParamEnum> Transform(CustomListDataContract<MessageBoxSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<MessageBoxSearchOrderParamEnum> res = null;
            // A null or empty list yields null rather than an empty list. An empty input therefore
            // loses its HasMoreEntities flag.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                res = new CustomList<MessageBoxSearchOrderParamEnum>();
                res.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Count is read from the wrapper but the values come from Items, so the two are
                // expected to describe the same list.
                foreach (MessageBoxSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    // There is no non-nullable overload from the contract sort order to the
                    // internal one, so this call binds to the nullable overload. Any unknown value
                    // aborts the whole list with NotSupportedException, and no partial result is
                    // returned.
                    res.Add(Transform(enumDcValue));
                }
            }
            return res;
        }

        /// <summary>
        /// Converts a required internal sort order to its contract form. There is no null case
        /// here, so an unmapped value always throws.
        /// </summary>
        public static MessageBoxSearchOrderParamDataContract Transform(MessageBoxSearchOrderParamEnum enumValue)
        {
            if (enumValue == MessageBoxSearchOrderParamEnum.ByIdAscending) return MessageBoxSearchOrderParamDataContract.ByIdAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByIdDescending) return MessageBoxSearchOrderParamDataContract.ByIdDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByFromUserAscending) return MessageBoxSearchOrderParamDataContract.ByFromUserAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByFromUserDescending) return MessageBoxSearchOrderParamDataContract.ByFromUserDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.BySubjectAscending) return MessageBoxSearchOrderParamDataContract.BySubjectAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.BySubjectDescending) return MessageBoxSearchOrderParamDataContract.BySubjectDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageStateAscending) return MessageBoxSearchOrderParamDataContract.ByMessageStateAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageStateDescending) return MessageBoxSearchOrderParamDataContract.ByMessageStateDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxUserAscending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxUserAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxUserDescending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxUserDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxSentByAscending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxSentByAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxSentByDescending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxSentByDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampCreatedAscending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampCreatedAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampCreatedDescending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampCreatedDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByToAscending) return MessageBoxSearchOrderParamDataContract.ByToAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByToDescending) return MessageBoxSearchOrderParamDataContract.ByToDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxIdAscending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxIdAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxIdDescending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxIdDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByDeletedFromUserAscending) return MessageBoxSearchOrderParamDataContract.ByDeletedFromUserAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByDeletedFromUserDescending) return MessageBoxSearchOrderParamDataContract.ByDeletedFromUserDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByDeletedToAscending) return MessageBoxSearchOrderParamDataContract.ByDeletedToAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByDeletedToDescending) return MessageBoxSearchOrderParamDataContract.ByDeletedToDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampArchivedAscending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampArchivedAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampArchivedDescending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampArchivedDescending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByTimestampCreatedAscending) return MessageBoxSearchOrderParamDataContract.ByTimestampCreatedAscending;
            if (enumValue == MessageBoxSearchOrderParamEnum.ByTimestampCreatedDescending) return MessageBoxSearchOrderParamDataContract.ByTimestampCreatedDescending;
            // This keeps an internal order that has no contract counterpart from being sent to a
            // client as some other value.
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the nullable form of the conversion above, with the same table. Null maps to
        /// null, and an unknown value still throws.
        /// </summary>
        public static MessageBoxSearchOrderParamDataContract? Transform(MessageBoxSearchOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue == MessageBoxSearchOrderParamEnum.ByIdAscending) return MessageBoxSearchOrderParamDataContract.ByIdAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByIdDescending) return MessageBoxSearchOrderParamDataContract.ByIdDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByFromUserAscending) return MessageBoxSearchOrderParamDataContract.ByFromUserAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByFromUserDescending) return MessageBoxSearchOrderParamDataContract.ByFromUserDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.BySubjectAscending) return MessageBoxSearchOrderParamDataContract.BySubjectAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.BySubjectDescending) return MessageBoxSearchOrderParamDataContract.BySubjectDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageStateAscending) return MessageBoxSearchOrderParamDataContract.ByMessageStateAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageStateDescending) return MessageBoxSearchOrderParamDataContract.ByMessageStateDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxUserAscending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxUserAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxUserDescending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxUserDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxSentByAscending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxSentByAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxSentByDescending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxSentByDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampCreatedAscending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampCreatedAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampCreatedDescending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampCreatedDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByToAscending) return MessageBoxSearchOrderParamDataContract.ByToAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByToDescending) return MessageBoxSearchOrderParamDataContract.ByToDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxIdAscending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxIdAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxIdDescending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxIdDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByDeletedFromUserAscending) return MessageBoxSearchOrderParamDataContract.ByDeletedFromUserAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByDeletedFromUserDescending) return MessageBoxSearchOrderParamDataContract.ByDeletedFromUserDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByDeletedToAscending) return MessageBoxSearchOrderParamDataContract.ByDeletedToAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByDeletedToDescending) return MessageBoxSearchOrderParamDataContract.ByDeletedToDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampArchivedAscending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampArchivedAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByMessageBoxTimestampArchivedDescending) return MessageBoxSearchOrderParamDataContract.ByMessageBoxTimestampArchivedDescending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByTimestampCreatedAscending) return MessageBoxSearchOrderParamDataContract.ByTimestampCreatedAscending;
                if (enumValue == MessageBoxSearchOrderParamEnum.ByTimestampCreatedDescending) return MessageBoxSearchOrderParamDataContract.ByTimestampCreatedDescending;
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds the contract list for a client. Null or empty input returns null, so callers must
        /// handle a missing list as well as an empty one.
        /// </summary>
        public static CustomListDataContract<MessageBoxSearchOrderParamDataContract> Transform(CustomList<MessageBoxSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<MessageBoxSearchOrderParamDataContract> result = null;
            if (enumList != null && enumList.Count > 0)
            {
                result = new CustomListDataContract<MessageBoxSearchOrderParamDataContract>();
                // Items starts out unset on a new contract list and must be created before adding.
                // The result keeps the input order and its HasMoreEntities flag.
                result.Items = new CustomList<MessageBoxSearchOrderParamDataContract>();
                result.HasMoreEntities = enumList.HasMoreEntities;
                foreach (MessageBoxSearchOrderParamEnum enumValue in enumList)
                {
                    // The exact non-nullable overload is chosen here, so the added values are
                    // never null.
                    result.Items.Add(Transform(enumValue));
                }
            }
            return result;
        }

        /// <summary>
        /// Converts a required contract message state to the internal enum. Only the five listed
        /// states are accepted, and anything else throws NotSupportedException.
        /// </summary>
        public static MessageStateEnum Transform(MessageStateDataContract enumDcValue)
        {
            if (enumDcValue == MessageStateDataContract.RECEIVED) return MessageStateEnum.RECEIVED;
            if (enumDcValue == MessageStateDataContract.READ) return MessageStateEnum.READ;
            if (enumDcValue == MessageStateDataContract.ARCHIVED) return MessageStateEnum.ARCHIVED;
            if (enumDcValue == MessageStateDataContract.DELETED) return MessageStateEnum.DELETED;
            if (enumDcValue == MessageStateDataContract.PURGED) return MessageStateEnum.PURGED;
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the optional form of the state conversion. A missing state stays null and is not
        /// replaced with a default state such as RECEIVED.
        /// </summary>
        public static MessageStateEnum? Transform(MessageStateDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue == MessageStateDataContract.RECEIVED) return MessageStateEnum.RECEIVED;
                if (enumDcValue == MessageStateDataContract.READ) return MessageStateEnum.READ;
                if (enumDcValue == MessageStateDataContract.ARCHIVED) return MessageStateEnum.ARCHIVED;
                if (enumDcValue == MessageStateDataContract.DELETED) return MessageStateEnum.DELETED;
                if (enumDcValue == MessageStateDataContract.PURGED) return MessageStateEnum.PURGED;
                throw new NotSupportedException();
            }
            return null;
        }
    }
}
