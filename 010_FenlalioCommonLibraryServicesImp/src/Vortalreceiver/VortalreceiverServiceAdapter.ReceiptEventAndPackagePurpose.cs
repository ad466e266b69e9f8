/*
 * Converts enum values between the domain entity enums and the service-contract enums for package
 * states, receipt events, package purposes and attachment types. Each pair has single-value,
 * nullable and list forms, all overloads of the static Transform method, and the compiler picks
 * one by the static type of the argument. Values are mapped member by member, and a value that
 * matches no listed member throws NotSupportedException. Nullable forms pass null through
 * unchanged. List forms return null for null or empty input, copy HasMoreEntities, and convert
 * each element through the single-value overloads, so one unmapped element aborts the whole list.
 */
using System;


using Fenlalio.CommonLibrary.EntitiesBase;
using DomainEntities = Fenlalio.CommonLibrary.Entities.Vortalreceiver;

using ServiceContracts = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
    {
        #region enumconnections

        // FenlalioPackageStateDataContract
        public static ServiceContracts.FenlalioPackageStateDataContract? Transform(DomainEntities.FenlalioPackageStateEnum? enumValue)
        {
            // Null stays null, but a present value that matches none of the branches below throws
            // NotSupportedException rather than falling back to a default, so adding a member to
            // FenlalioPackageStateEnum without a branch here makes every conversion of that member
            // fail.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == DomainEntities.FenlalioPackageStateEnum.Closed)
                    return ServiceContracts.FenlalioPackageStateDataContract.Closed;
                if (enumValue.Value == DomainEntities.FenlalioPackageStateEnum.Opened)
                    return ServiceContracts.FenlalioPackageStateDataContract.Opened;
                if (enumValue.Value == DomainEntities.FenlalioPackageStateEnum.Allowed)
                    return ServiceContracts.FenlalioPackageStateDataContract.Allowed;
                if (enumValue.Value == DomainEntities.FenlalioPackageStateEnum.Disallowed)
                    return ServiceContracts.FenlalioPackageStateDataContract.Disallowed;
                if (enumValue.Value == DomainEntities.FenlalioPackageStateEnum.Withdrawn)
                    return ServiceContracts.FenlalioPackageStateDataContract.Withdrawn;
                throw new NotSupportedException();
            }
            // An absent input gives an absent output instead of an exception, so an unset optional
            // value comes back as null.
            return null;
        }
        /// <summary>
        /// Converts a domain list of package states into its contract wrapper. Null input and empty
        /// input both give null rather than an empty wrapper, so callers must check for null. For
        /// example, an empty list with HasMoreEntities set to true returns null, and that flag is
        /// lost.
        /// </summary>
        public static CustomListDataContract<ServiceContracts.FenlalioPackageStateDataContract> Transform(CustomList<DomainEntities.FenlalioPackageStateEnum> enumList)
        {
            // The result stays null unless the guard below finds at least one element.
            CustomListDataContract<ServiceContracts.FenlalioPackageStateDataContract> enumDCList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDCList = new CustomListDataContract<ServiceContracts.FenlalioPackageStateDataContract>();
                // Items is assigned separately from the wrapper's constructor because the Add
                // calls below write into it.
                enumDCList.Items = new CustomList<ServiceContracts.FenlalioPackageStateDataContract>();
                // The paging flag is copied so the caller can still tell that the source list was
                // cut short after conversion.
                enumDCList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Each element goes to the element-level Transform overload chosen by its
                    // static type. One unmapped value throws here, and no partially filled wrapper
                    // is returned.
                    enumDCList.Items.Add(Transform(enumValue));
                }
            }
            return enumDCList;
        }
        // ReceiptEventDataContract
        public static DomainEntities.ReceiptEventEnum Transform(ServiceContracts.ReceiptEventDataContract enumDcValue)
        {
            // Mapping is by enum member, not by numeric value, so the two enums can have different
            // underlying numbers and still map correctly. The checks run in order and the first
            // match returns. For example, Read is reached only after nine failed comparisons.
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.Submission)
                return DomainEntities.ReceiptEventEnum.Submission;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.Withdrawal)
                return DomainEntities.ReceiptEventEnum.Withdrawal;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.Suspend)
                return DomainEntities.ReceiptEventEnum.Suspend;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.Event)
                return DomainEntities.ReceiptEventEnum.Event;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.Open)
                return DomainEntities.ReceiptEventEnum.Open;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.AmendmentPublish)
                return DomainEntities.ReceiptEventEnum.AmendmentPublish;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.Received)
                return DomainEntities.ReceiptEventEnum.Received;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.Publish)
                return DomainEntities.ReceiptEventEnum.Publish;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.Cancel)
                return DomainEntities.ReceiptEventEnum.Cancel;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.Read)
                return DomainEntities.ReceiptEventEnum.Read;
            // Only a value outside the ten listed members reaches this line, such as an integer
            // cast to the enum type. Throwing here keeps it from being turned into an unrelated
            // event.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Repeats the same ten branches inline instead of calling the non-nullable overload, so a
        /// new ReceiptEvent member has to be added in both places.
        /// </summary>
        public static DomainEntities.ReceiptEventEnum? Transform(ServiceContracts.ReceiptEventDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.Submission)
                    return DomainEntities.ReceiptEventEnum.Submission;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.Withdrawal)
                    return DomainEntities.ReceiptEventEnum.Withdrawal;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.Suspend)
                    return DomainEntities.ReceiptEventEnum.Suspend;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.Event)
                    return DomainEntities.ReceiptEventEnum.Event;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.Open)
                    return DomainEntities.ReceiptEventEnum.Open;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.AmendmentPublish)
                    return DomainEntities.ReceiptEventEnum.AmendmentPublish;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.Received)
                    return DomainEntities.ReceiptEventEnum.Received;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.Publish)
                    return DomainEntities.ReceiptEventEnum.Publish;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.Cancel)
                    return DomainEntities.ReceiptEventEnum.Cancel;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.Read)
                    return DomainEntities.ReceiptEventEnum.Read;
                throw new NotSupportedException();
            }
            // A null input returns null. Only a present value that matches no branch throws.
            return null;
        }
        /// <summary>
        /// Builds a domain CustomList from the wrapper's Items, the reverse of the contract-list
        /// conversion. For Items [Submission, Read] with HasMoreEntities true, the result is
        /// [Submission, Read] with HasMoreEntities true. A null wrapper or a wrapper with a Count
        /// of zero returns null.
        /// </summary>
        public static CustomList<DomainEntities.ReceiptEventEnum> Transform(CustomListDataContract<ServiceContracts.ReceiptEventDataContract> enumDcListValue)
        {
            CustomList<DomainEntities.ReceiptEventEnum> enumList = null;
            // The emptiness test reads the wrapper's own Count, while the loop below iterates
            // Items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<DomainEntities.ReceiptEventEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumValue in enumDcListValue.Items)
                {
                    // The elements are non-nullable contract values, so this call resolves to the
                    // non-nullable overload above, which throws on an unknown member.
                    enumList.Add(Transform(enumValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Domain-to-contract direction of the ReceiptEvent mapping. Its ten branches must stay
        /// matched with the three other single-value ReceiptEvent overloads in this file, or a
        /// value converted one way will throw on the way back.
        /// </summary>
        public static ServiceContracts.ReceiptEventDataContract Transform(DomainEntities.ReceiptEventEnum enumValue)
        {
            if (enumValue == DomainEntities.ReceiptEventEnum.Submission)
                return ServiceContracts.ReceiptEventDataContract.Submission;
            if (enumValue == DomainEntities.ReceiptEventEnum.Withdrawal)
                return ServiceContracts.ReceiptEventDataContract.Withdrawal;
            if (enumValue == DomainEntities.ReceiptEventEnum.Suspend)
                return ServiceContracts.ReceiptEventDataContract.Suspend;
            if (enumValue == DomainEntities.ReceiptEventEnum.Event)
                return ServiceContracts.ReceiptEventDataContract.Event;
            if (enumValue == DomainEntities.ReceiptEventEnum.Open)
                return ServiceContracts.ReceiptEventDataContract.Open;
            if (enumValue == DomainEntities.ReceiptEventEnum.AmendmentPublish)
                return ServiceContracts.ReceiptEventDataContract.AmendmentPublish;
            if (enumValue == DomainEntities.ReceiptEventEnum.Received)
                return ServiceContracts.ReceiptEventDataContract.Received;
            if (enumValue == DomainEntities.ReceiptEventEnum.Publish)
                return ServiceContracts.ReceiptEventDataContract.Publish;
            if (enumValue == DomainEntities.ReceiptEventEnum.Cancel)
                return ServiceContracts.ReceiptEventDataContract.Cancel;
            if (enumValue == DomainEntities.ReceiptEventEnum.Read)
                return ServiceContracts.ReceiptEventDataContract.Read;
            // A domain value with no contract member fails here and is never sent out as some
            // other event.
            throw new NotSupportedException();
        }
        /// <summary>
        /// A null input returns null. A present value goes through the same ten comparisons as the
        /// non-nullable overload above, written out again here.
        /// </summary>
        public static ServiceContracts.ReceiptEventDataContract? Transform(DomainEntities.ReceiptEventEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.Submission)
                    return ServiceContracts.ReceiptEventDataContract.Submission;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.Withdrawal)
                    return ServiceContracts.ReceiptEventDataContract.Withdrawal;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.Suspend)
                    return ServiceContracts.ReceiptEventDataContract.Suspend;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.Event)
                    return ServiceContracts.ReceiptEventDataContract.Event;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.Open)
                    return ServiceContracts.ReceiptEventDataContract.Open;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.AmendmentPublish)
                    return ServiceContracts.ReceiptEventDataContract.AmendmentPublish;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.Received)
                    return ServiceContracts.ReceiptEventDataContract.Received;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.Publish)
                    return ServiceContracts.ReceiptEventDataContract.Publish;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.Cancel)
                    return ServiceContracts.ReceiptEventDataContract.Cancel;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.Read)
                    return ServiceContracts.ReceiptEventDataContract.Read;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Follows the same rules as the package-state list conversion. For example, a domain list
        /// [Open] with HasMoreEntities false becomes a wrapper whose Items are [Open] and whose
        /// HasMoreEntities is false. An empty list becomes null, not an empty wrapper.
        /// </summary>
        public static CustomListDataContract<ServiceContracts.ReceiptEventDataContract> Transform(CustomList<DomainEntities.ReceiptEventEnum> enumList)
        {
            CustomListDataContract<ServiceContracts.ReceiptEventDataContract> enumDCList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDCList = new CustomListDataContract<ServiceContracts.ReceiptEventDataContract>();
                // Items is created before any Add runs, because the loop below writes only into
                // this collection.
                enumDCList.Items = new CustomList<ServiceContracts.ReceiptEventDataContract>();
                enumDCList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Elements are non-nullable domain values, so this call resolves to the
                    // non-nullable domain-to-contract overload above.
                    enumDCList.Items.Add(Transform(enumValue));
                }
            }
            return enumDCList;
        }
        // FenlalioPackagePurposeDataContract
        public static DomainEntities.FenlalioPackagePurposeEnum Transform(ServiceContracts.FenlalioPackagePurposeDataContract enumDcValue)
        {
            // Package purpose has three recognised members, checked in the order listed. Anything
            // else falls through to the exception below.
            if (enumDcValue == ServiceContracts.FenlalioPackagePurposeDataContract.DeliverReply)
                return DomainEntities.FenlalioPackagePurposeEnum.DeliverReply;
            if (enumDcValue == ServiceContracts.FenlalioPackagePurposeDataContract.DeliverNegotiationReply)
                return DomainEntities.FenlalioPackagePurposeEnum.DeliverNegotiationReply;
            if (enumDcValue == ServiceContracts.FenlalioPackagePurposeDataContract.RemoveBid)
                return DomainEntities.FenlalioPackagePurposeEnum.RemoveBid;
            // An out-of-range purpose value stops the conversion here rather than being stored
            // with a default purpose.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable contract-to-domain form. Null passes through, and a present value is checked
        /// against the same three members as the overload above.
        /// </summary>
        public static DomainEntities.FenlalioPackagePurposeEnum? Transform(ServiceContracts.FenlalioPackagePurposeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ServiceContracts.FenlalioPackagePurposeDataContract.DeliverReply)
                    return DomainEntities.FenlalioPackagePurposeEnum.DeliverReply;
                if (enumDcValue.Value == ServiceContracts.FenlalioPackagePurposeDataContract.DeliverNegotiationReply)
                    return DomainEntities.FenlalioPackagePurposeEnum.DeliverNegotiationReply;
                if (enumDcValue.Value == ServiceContracts.FenlalioPackagePurposeDataContract.RemoveBid)
                    return DomainEntities.FenlalioPackagePurposeEnum.RemoveBid;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Converts a contract list of purposes to a domain CustomList. A null or zero-count
        /// wrapper gives null. Otherwise HasMoreEntities is copied and each item is mapped, so
        /// Items [RemoveBid] gives [RemoveBid].
        /// </summary>
        public static CustomList<DomainEntities.FenlalioPackagePurposeEnum> Transform(CustomListDataContract<ServiceContracts.FenlalioPackagePurposeDataContract> enumDcListValue)
        {
            CustomList<DomainEntities.FenlalioPackagePurposeEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<DomainEntities.FenlalioPackagePurposeEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumValue in enumDcListValue.Items)
                {
                    // Calls the non-nullable contract-to-domain purpose overload, so one unknown
                    // purpose aborts the whole list.
                    enumList.Add(Transform(enumValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Domain-to-contract purpose mapping with the same three members as the reverse direction.
        /// Keeping all four single-value purpose overloads in step lets a value convert there and
        /// back without error.
        /// </summary>
        public static ServiceContracts.FenlalioPackagePurposeDataContract Transform(DomainEntities.FenlalioPackagePurposeEnum enumValue)
        {
            if (enumValue == DomainEntities.FenlalioPackagePurposeEnum.DeliverReply)
                return ServiceContracts.FenlalioPackagePurposeDataContract.DeliverReply;
            if (enumValue == DomainEntities.FenlalioPackagePurposeEnum.DeliverNegotiationReply)
                return ServiceContracts.FenlalioPackagePurposeDataContract.DeliverNegotiationReply;
            if (enumValue == DomainEntities.FenlalioPackagePurposeEnum.RemoveBid)
                return ServiceContracts.FenlalioPackagePurposeDataContract.RemoveBid;
            throw new NotSupportedException();
        }
        /// <summary>
        /// Returns null for null. A present value not among the three members throws instead of
        /// returning null, so null always means the input was absent.
        /// </summary>
        public static ServiceContracts.FenlalioPackagePurposeDataContract? Transform(DomainEntities.FenlalioPackagePurposeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == DomainEntities.FenlalioPackagePurposeEnum.DeliverReply)
                    return ServiceContracts.FenlalioPackagePurposeDataContract.DeliverReply;
                if (enumValue.Value == DomainEntities.FenlalioPackagePurposeEnum.DeliverNegotiationReply)
                    return ServiceContracts.FenlalioPackagePurposeDataContract.DeliverNegotiationReply;
                if (enumValue.Value == DomainEntities.FenlalioPackagePurposeEnum.RemoveBid)
                    return ServiceContracts.FenlalioPackagePurposeDataContract.RemoveBid;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Builds the contract wrapper for a purpose list. The wrapper and its Items are created
        /// only when the source has at least one element.
        /// </summary>
        public static CustomListDataContract<ServiceContracts.FenlalioPackagePurposeDataContract> Transform(CustomList<DomainEntities.FenlalioPackagePurposeEnum> enumList)
        {
            CustomListDataContract<ServiceContracts.FenlalioPackagePurposeDataContract> enumDCList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDCList = new CustomListDataContract<ServiceContracts.FenlalioPackagePurposeDataContract>();
                enumDCList.Items = new CustomList<ServiceContracts.FenlalioPackagePurposeDataContract>();
                // Copying the flag keeps paged results paged. A caller that sees true knows more
                // purposes exist than are in Items.
                enumDCList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Each purpose is converted one at a time through the non-nullable
                    // domain-to-contract overload.
                    enumDCList.Items.Add(Transform(enumValue));
                }
            }
            return enumDCList;
        }
        // AttachmentTypeDataContract
        public static DomainEntities.AttachmentTypeEnum Transform(ServiceContracts.AttachmentTypeDataContract enumDcValue)
        {
            // Only the contract-to-domain direction of the attachment type mapping is handled
            // here. It recognises nine members, checked in the listed order, and each returns the
            // domain member of the same name.
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.File)
                return DomainEntities.AttachmentTypeEnum.File;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.InvitedParticipant)
                return DomainEntities.AttachmentTypeEnum.InvitedParticipant;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.BidParticipant)
                return DomainEntities.AttachmentTypeEnum.BidParticipant;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.Jury)
                return DomainEntities.AttachmentTypeEnum.Jury;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.Bid)
                return DomainEntities.AttachmentTypeEnum.Bid;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.Text)
                return DomainEntities.AttachmentTypeEnum.Text;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.Space)
                return DomainEntities.AttachmentTypeEnum.Space;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.Header)
                return DomainEntities.AttachmentTypeEnum.Header;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.ProcurementContracts)
                return DomainEntities.AttachmentTypeEnum.ProcurementContracts;
            // Any attachment type outside the nine listed members fails here rather than being
            // given a default domain value.
            throw new NotSupportedException();
        }
        #endregion enumconnections


    }
}
