/*
 * Converts the communications enumerations between their service data-contract forms and their
 * domain forms. It covers content type, inbox search order, outbox state, and outbox and inbox
 * dashboard search order. Every conversion is a static Transform overload, picked by argument
 * type: a plain value, a nullable value, or a list wrapper. Plain and nullable overloads match
 * members by name, one comparison per member, never by numeric cast, so any value without a branch
 * raises NotSupportedException instead of passing through. List overloads convert element by
 * element through the plain overload. No shared state is kept, so the methods can be called in any
 * order.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.SOA;

    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region Enum Transformations

        /// <summary>
        /// Maps a content-type data-contract value to the domain member of the same name by testing
        /// each of the five members in turn. Because it compares members rather than casting, the
        /// two enums may number their members differently without breaking the mapping.
        /// </summary>
        public static ContentTypeEnum Transform(ContentTypeDataContract enumDcValue)
        {
            if (enumDcValue == ContentTypeDataContract.Raw)
            {
                return ContentTypeEnum.Raw;
            }
            if (enumDcValue == ContentTypeDataContract.Xml)
            {
                return ContentTypeEnum.Xml;
            }
            if (enumDcValue == ContentTypeDataContract.Base64)
            {
                return ContentTypeEnum.Base64;
            }
            if (enumDcValue == ContentTypeDataContract.NIE)
            {
                return ContentTypeEnum.NIE;
            }
            if (enumDcValue == ContentTypeDataContract.ArchiveReference)
            {
                return ContentTypeEnum.ArchiveReference;
            }
            // Reached for any value outside the five tested members, such as an integer cast to
            // the enum type; the caller gets NotSupportedException rather than a default or a
            // silently cast value.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the mapping above. It repeats the same five comparisons on Value
        /// instead of calling the plain overload, so a member added to both enums needs a new
        /// branch here as well as there.
        /// </summary>
        public static ContentTypeEnum? Transform(ContentTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ContentTypeDataContract.Raw)
                {
                    return ContentTypeEnum.Raw;
                }
                if (enumDcValue.Value == ContentTypeDataContract.Xml)
                {
                    return ContentTypeEnum.Xml;
                }
                if (enumDcValue.Value == ContentTypeDataContract.Base64)
                {
                    return ContentTypeEnum.Base64;
                }
                if (enumDcValue.Value == ContentTypeDataContract.NIE)
                {
                    return ContentTypeEnum.NIE;
                }
                if (enumDcValue.Value == ContentTypeDataContract.ArchiveReference)
                {
                    return ContentTypeEnum.ArchiveReference;
                }
                throw new NotSupportedException();
            }
            // An absent value maps to null instead of throwing, so optional fields stay optional
            // across the boundary; only a present but unmatched value throws.
            return null;
        }

        /// <summary>
        /// Converts a data-contract list to a domain list in the same order. For example, items
        /// [Xml, Raw] with HasMoreEntities true yield a CustomList holding Xml then Raw, with
        /// HasMoreEntities true.
        /// </summary>
        public static CustomList<ContentTypeEnum> Transform(CustomListDataContract<ContentTypeDataContract> enumDcListValue)
        {
            CustomList<ContentTypeEnum> result = null;
            // Both a null and an empty source return null, not an empty list, so callers must
            // null-check the result even when they passed a real list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<ContentTypeEnum>();
                // HasMoreEntities is copied as-is onto the new list before any item is converted.
                result.HasMoreEntities= enumDcListValue.HasMoreEntities;
                foreach (ContentTypeDataContract dcValue in enumDcListValue.Items)
                {
                    // The loop variable is non-nullable, so this resolves to the plain overload;
                    // one unmatched item throws out of the method and no partial list is returned.
                    result.Add( Transform(dcValue));
                }
            }
            return result;
        }


        /// <summary>
        /// Reverse of the first mapping: domain content type to data contract, over the same five
        /// members, with the same exception for anything else.
        /// </summary>
        public static ContentTypeDataContract Transform(ContentTypeEnum enumValue)
        {
            if (enumValue == ContentTypeEnum.Raw)
            {
                return ContentTypeDataContract.Raw;
            }
            if (enumValue == ContentTypeEnum.Xml)
            {
                return ContentTypeDataContract.Xml;
            }
            if (enumValue == ContentTypeEnum.Base64)
            {
                return ContentTypeDataContract.Base64;
            }
            if (enumValue == ContentTypeEnum.NIE)
            {
                return ContentTypeDataContract.NIE;
            }
            if (enumValue == ContentTypeEnum.ArchiveReference)
            {
                return ContentTypeDataContract.ArchiveReference;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through as null; a present value goes through the same five comparisons as
        /// the plain reverse overload, written out again here rather than delegated.
        /// </summary>
        public static ContentTypeDataContract? Transform(ContentTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == ContentTypeEnum.Raw)
                {
                    return ContentTypeDataContract.Raw;
                }
                if (enumValue.Value == ContentTypeEnum.Xml)
                {
                    return ContentTypeDataContract.Xml;
                }
                if (enumValue.Value == ContentTypeEnum.Base64)
                {
                    return ContentTypeDataContract.Base64;
                }
                if (enumValue.Value == ContentTypeEnum.NIE)
                {
                    return ContentTypeDataContract.NIE;
                }
                if (enumValue.Value == ContentTypeEnum.ArchiveReference)
                {
                    return ContentTypeDataContract.ArchiveReference;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a domain list to its data-contract wrapper, element by element and in order;
        /// null or empty input returns null, mirroring the opposite direction.
        /// </summary>
        public static CustomListDataContract<ContentTypeDataContract> Transform(CustomList<ContentTypeEnum> enumList)
        {
            CustomListDataContract<ContentTypeDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<ContentTypeDataContract>();
                // The wrapper holds its elements in Items, so a new list is assigned before the
                // loop adds each converted value to it.
                enumDcList.Items = new CustomList<ContentTypeDataContract>();
                enumDcList.HasMoreEntities= enumList.HasMoreEntities;
                foreach (ContentTypeEnum val in enumList)
                {
                    enumDcList.Items.Add( Transform(val));
                }
            }
            return enumDcList;
        }


        /// <summary>
        /// Inbox search order, contract to domain: only the ascending and descending version-date
        /// members are mapped, and any other value throws NotSupportedException.
        /// </summary>
        public static InboxItemSearchOrderParamEnum Transform(InboxItemSearchOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == InboxItemSearchOrderParamDataContract.VersionDateASC)
            {
                return InboxItemSearchOrderParamEnum.VersionDateASC;
            }
            if (enumDcValue == InboxItemSearchOrderParamDataContract.VersionDateDESC)
            {
                return InboxItemSearchOrderParamEnum.VersionDateDESC;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null maps to null; a present value follows the two-member matching of the plain overload
        /// and throws if neither matches.
        /// </summary>
        public static InboxItemSearchOrderParamEnum? Transform(InboxItemSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == InboxItemSearchOrderParamDataContract.VersionDateASC)
                {
                    return InboxItemSearchOrderParamEnum.VersionDateASC;
                }
                if (enumDcValue.Value == InboxItemSearchOrderParamDataContract.VersionDateDESC)
                {
                    return InboxItemSearchOrderParamEnum.VersionDateDESC;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Same list conversion as for content types: null or empty gives null, HasMoreEntities is
        /// copied, and each item passes through the plain overload above, in order.
        /// </summary>
        public static CustomList<InboxItemSearchOrderParamEnum> Transform(CustomListDataContract<InboxItemSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<InboxItemSearchOrderParamEnum> result = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<InboxItemSearchOrderParamEnum>();
                result.HasMoreEntities= enumDcListValue.HasMoreEntities; 
                foreach (InboxItemSearchOrderParamDataContract dcValue in enumDcListValue.Items)
                {
                    result.Add( Transform(dcValue));
                }
            }
            return result;
        }


        /// <summary>
        /// Domain-to-contract direction of the inbox search order mapping, over the same two
        /// members.
        /// </summary>
        public static InboxItemSearchOrderParamDataContract Transform(InboxItemSearchOrderParamEnum enumValue)
        {
            if (enumValue == InboxItemSearchOrderParamEnum.VersionDateASC)
            {
                return InboxItemSearchOrderParamDataContract.VersionDateASC;
            }
            if (enumValue == InboxItemSearchOrderParamEnum.VersionDateDESC)
            {
                return InboxItemSearchOrderParamDataContract.VersionDateDESC;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable reverse form: null stays null, and a present but unmatched value throws.
        /// </summary>
        public static InboxItemSearchOrderParamDataContract? Transform(InboxItemSearchOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == InboxItemSearchOrderParamEnum.VersionDateASC)
                {
                    return InboxItemSearchOrderParamDataContract.VersionDateASC;
                }
                if (enumValue.Value == InboxItemSearchOrderParamEnum.VersionDateDESC)
                {
                    return InboxItemSearchOrderParamDataContract.VersionDateDESC;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds the contract wrapper and its Items list from a domain list. For example,
        /// [VersionDateDESC] with HasMoreEntities false gives a wrapper whose Items hold
        /// VersionDateDESC and whose flag is false.
        /// </summary>
        public static CustomListDataContract<InboxItemSearchOrderParamDataContract> Transform(CustomList<InboxItemSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<InboxItemSearchOrderParamDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<InboxItemSearchOrderParamDataContract>();
                enumDcList.Items = new CustomList<InboxItemSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities= enumList.HasMoreEntities;
                foreach (InboxItemSearchOrderParamEnum val in enumList)
                {
                    enumDcList.Items.Add( Transform(val));
                }
            }
            return enumDcList;
        }


        /// <summary>
        /// Outbox state mapping over five members: Waiting, Sent, Failed, Sending and Ignore. Each
        /// is matched by name, and anything else throws.
        /// </summary>
        public static OutboxStateEnum Transform(OutboxStateDataContract enumDcValue)
        {
            if (enumDcValue == OutboxStateDataContract.Waiting)
            {
                return OutboxStateEnum.Waiting;
            }
            if (enumDcValue == OutboxStateDataContract.Sent)
            {
                return OutboxStateEnum.Sent;
            }
            if (enumDcValue == OutboxStateDataContract.Failed)
            {
                return OutboxStateEnum.Failed;
            }
            if (enumDcValue == OutboxStateDataContract.Sending)
            {
                return OutboxStateEnum.Sending;
            }
            if (enumDcValue == OutboxStateDataContract.Ignore)
            {
                return OutboxStateEnum.Ignore;
            }
            // A new outbox state must be added here and in the other three single-value outbox
            // state overloads; otherwise it surfaces as this exception whenever it crosses the
            // boundary.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null maps to null, so an absent state stays absent; otherwise the same five comparisons
        /// apply as in the plain overload.
        /// </summary>
        public static OutboxStateEnum? Transform(OutboxStateDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == OutboxStateDataContract.Waiting)
                {
                    return OutboxStateEnum.Waiting;
                }
                if (enumDcValue.Value == OutboxStateDataContract.Sent)
                {
                    return OutboxStateEnum.Sent;
                }
                if (enumDcValue.Value == OutboxStateDataContract.Failed)
                {
                    return OutboxStateEnum.Failed;
                }
                if (enumDcValue.Value == OutboxStateDataContract.Sending)
                {
                    return OutboxStateEnum.Sending;
                }
                if (enumDcValue.Value == OutboxStateDataContract.Ignore)
                {
                    return OutboxStateEnum.Ignore;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// List form for outbox states: returns null for null or empty input, copies
        /// HasMoreEntities, and stops with the exception at the first state that cannot be mapped.
        /// </summary>
        public static CustomList<OutboxStateEnum> Transform(CustomListDataContract<OutboxStateDataContract> enumDcListValue)
        {
            CustomList<OutboxStateEnum> result = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<OutboxStateEnum>();
                result.HasMoreEntities= enumDcListValue.HasMoreEntities;
                foreach (OutboxStateDataContract dcValue in enumDcListValue.Items)
                {
                    result.Add( Transform(dcValue));
                }
            }
            return result;
        }


        /// <summary>
        /// Domain-to-contract outbox state mapping. The order of the branches does not affect the
        /// result, because every branch tests a distinct member.
        /// </summary>
        public static OutboxStateDataContract Transform(OutboxStateEnum enumValue)
        {
            if (enumValue == OutboxStateEnum.Waiting)
            {
                return OutboxStateDataContract.Waiting;
            }
            if (enumValue == OutboxStateEnum.Sent)
            {
                return OutboxStateDataContract.Sent;
            }
            if (enumValue == OutboxStateEnum.Failed)
            {
                return OutboxStateDataContract.Failed;
            }
            if (enumValue == OutboxStateEnum.Sending)
            {
                return OutboxStateDataContract.Sending;
            }
            if (enumValue == OutboxStateEnum.Ignore)
            {
                return OutboxStateDataContract.Ignore;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable reverse: null in, null out; present values follow the plain reverse mapping and
        /// throw when unmatched.
        /// </summary>
        public static OutboxStateDataContract? Transform(OutboxStateEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == OutboxStateEnum.Waiting)
                {
                    return OutboxStateDataContract.Waiting;
                }
                if (enumValue.Value == OutboxStateEnum.Sent)
                {
                    return OutboxStateDataContract.Sent;
                }
                if (enumValue.Value == OutboxStateEnum.Failed)
                {
                    return OutboxStateDataContract.Failed;
                }
                if (enumValue.Value == OutboxStateEnum.Sending)
                {
                    return OutboxStateDataContract.Sending;
                }
                if (enumValue.Value == OutboxStateEnum.Ignore)
                {
                    return OutboxStateDataContract.Ignore;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Wraps a domain list of outbox states for the contract side, copying HasMoreEntities and
        /// converting each state in order into the newly created Items list.
        /// </summary>
        public static CustomListDataContract<OutboxStateDataContract> Transform(CustomList<OutboxStateEnum> enumList)
        {
            CustomListDataContract<OutboxStateDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<OutboxStateDataContract>();
                enumDcList.Items = new CustomList<OutboxStateDataContract>();
                enumDcList.HasMoreEntities= enumList.HasMoreEntities;
                foreach (OutboxStateEnum val in enumList)
                {
                    enumDcList.Items.Add( Transform(val));
                }
            }
            return enumDcList;
        }


        /// <summary>
        /// Outbox dashboard search order, contract to domain. It is mapped on its own even though
        /// it has the same two version-date members as the inbox ordering, because these are
        /// distinct enum types on each side.
        /// </summary>
        public static OutboxItemDashboardSearchOrderParamEnum Transform(OutboxItemDashboardSearchOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == OutboxItemDashboardSearchOrderParamDataContract.VersionDateASC)
            {
                return OutboxItemDashboardSearchOrderParamEnum.VersionDateASC;
            }
            if (enumDcValue == OutboxItemDashboardSearchOrderParamDataContract.VersionDateDESC)
            {
                return OutboxItemDashboardSearchOrderParamEnum.VersionDateDESC;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null stays null; present values use the two-member matching and throw otherwise.
        /// </summary>
        public static OutboxItemDashboardSearchOrderParamEnum? Transform(OutboxItemDashboardSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == OutboxItemDashboardSearchOrderParamDataContract.VersionDateASC)
                {
                    return OutboxItemDashboardSearchOrderParamEnum.VersionDateASC;
                }
                if (enumDcValue.Value == OutboxItemDashboardSearchOrderParamDataContract.VersionDateDESC)
                {
                    return OutboxItemDashboardSearchOrderParamEnum.VersionDateDESC;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Contract-to-domain list form for the outbox dashboard ordering, with the same
        /// null-or-empty rule, the copied HasMoreEntities flag and per-item conversion in order.
        /// </summary>
        public static CustomList<OutboxItemDashboardSearchOrderParamEnum> Transform(CustomListDataContract<OutboxItemDashboardSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<OutboxItemDashboardSearchOrderParamEnum> result = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                result = new CustomList<OutboxItemDashboardSearchOrderParamEnum>();
                result.HasMoreEntities= enumDcListValue.HasMoreEntities;
                foreach (OutboxItemDashboardSearchOrderParamDataContract dcValue in enumDcListValue.Items)
                {
                    result.Add( Transform(dcValue));
                }
            }
            return result;
        }


        /// <summary>
        /// Domain-to-contract direction of the outbox dashboard ordering; any value other than the
        /// two version-date members throws.
        /// </summary>
        public static OutboxItemDashboardSearchOrderParamDataContract Transform(OutboxItemDashboardSearchOrderParamEnum enumValue)
        {
            if (enumValue == OutboxItemDashboardSearchOrderParamEnum.VersionDateASC)
            {
                return OutboxItemDashboardSearchOrderParamDataContract.VersionDateASC;
            }
            if (enumValue == OutboxItemDashboardSearchOrderParamEnum.VersionDateDESC)
            {
                return OutboxItemDashboardSearchOrderParamDataContract.VersionDateDESC;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable reverse form: null passes through, and a present value is matched exactly as in
        /// the plain overload.
        /// </summary>
        public static OutboxItemDashboardSearchOrderParamDataContract? Transform(OutboxItemDashboardSearchOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == OutboxItemDashboardSearchOrderParamEnum.VersionDateASC)
                {
                    return OutboxItemDashboardSearchOrderParamDataContract.VersionDateASC;
                }
                if (enumValue.Value == OutboxItemDashboardSearchOrderParamEnum.VersionDateDESC)
                {
                    return OutboxItemDashboardSearchOrderParamDataContract.VersionDateDESC;
                }
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Builds the contract wrapper and its Items for a list of outbox dashboard orderings,
        /// returning null when the source is null or holds no entries.
        /// </summary>
        public static CustomListDataContract<OutboxItemDashboardSearchOrderParamDataContract> Transform(CustomList<OutboxItemDashboardSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<OutboxItemDashboardSearchOrderParamDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<OutboxItemDashboardSearchOrderParamDataContract>();
                enumDcList.Items = new CustomList<OutboxItemDashboardSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities= enumList.HasMoreEntities;
                foreach (OutboxItemDashboardSearchOrderParamEnum val in enumList)
                {
                    enumDcList.Items.Add( Transform(val));
                }
            }
            return enumDcList;
        }


        /// <summary>
        /// Inbox dashboard search order, contract to domain: the two version-date members map by
        /// name, and any other value throws NotSupportedException.
        /// </summary>
        public static InboxItemDashboardSearchOrderParamEnum Transform(InboxItemDashboardSearchOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == InboxItemDashboardSearchOrderParamDataContract.VersionDateASC)
            {
                return InboxItemDashboardSearchOrderParamEnum.VersionDateASC;
            }
            if (enumDcValue == InboxItemDashboardSearchOrderParamDataContract.VersionDateDESC)
            {
                return InboxItemDashboardSearchOrderParamEnum.VersionDateDESC;
            }
            throw new NotSupportedException();
        }


        #endregion Enum Transformations

        #region DataContract Transformations

        #endregion DataContract Transformations
    }
}
