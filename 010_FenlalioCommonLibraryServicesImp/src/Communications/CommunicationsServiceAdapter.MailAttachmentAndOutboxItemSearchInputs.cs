/*
 * Converts communications entities to and from their service data contracts, and turns request
 * messages into business transaction inputs. Every single-item conversion here returns null for
 * null input; otherwise it builds a new target and copies fields across. The list overloads hand
 * the matching single-item method to a base-class helper as a delegate. Conversions that build
 * contracts also copy audit fields through SOAAdapter. Request-message conversions create the
 * input object and then call a Fill overload, which expects non-null arguments.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using Definition = Fenlalio.CommonLibrary.Entities.Communications;
using Contract = Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Converts a contract list by passing the single-item CommunicationAddressField Transform
        /// to the base helper; C# picks that overload from the delegate's parameter type.
        /// </summary>
        public static EntityList<Definition.CommunicationAddressField> Transform(CustomListDataContract<Contract.CommunicationAddressFieldKeyValueDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Definition.CommunicationAddressField, Contract.CommunicationAddressFieldKeyValueDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds the dashboard contract for an inbox item with its identity, audit fields, state,
        /// content type, timestamp and retry counter. State and ContentType are converted by their
        /// own Transform overloads.
        /// </summary>
        public static Contract.InboxItemDashBoardDataContract TransformToDashBoardAttributeGroup(Definition.InboxItem ent)
        {
            Contract.InboxItemDashBoardDataContract dc = null;
            if (ent != null)
            {
                dc = new Contract.InboxItemDashBoardDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields travel only toward the contract; the reverse conversion below sets
                // none of them on the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.State = Transform(ent.State);
                dc.ContentType = Transform(ent.ContentType);
                dc.Timestamp = ent.Timestamp;
                dc.RetryCounter = ent.RetryCounter;
            }
            return dc;
        }

        /// <summary>
        /// Maps each inbox item in the list through the single-item dashboard conversion above.
        /// </summary>
        public static CustomListDataContract<Contract.InboxItemDashBoardDataContract> TransformToDashBoardAttributeGroup(CustomList<Definition.InboxItem> ents)
        {
            return TransformEntityListToDataContractList<Contract.InboxItemDashBoardDataContract, Definition.InboxItem>(ents, TransformToDashBoardAttributeGroup);
        }
        /// <summary>
        /// Rebuilds an inbox item from the dashboard contract. Unlike the MailAttachment
        /// conversions, it never calls MarkOld, so the entity keeps the state a newly constructed
        /// InboxItem has.
        /// </summary>
        public static Definition.InboxItem Transform(Contract.InboxItemDashBoardDataContract dc)
        {
            Definition.InboxItem ent = null;
            if (dc != null)
            {
                ent = new Definition.InboxItem();
                ent.InternalUID = dc.InternalUID;
                ent.State = Transform(dc.State);
                ent.ContentType = Transform(dc.ContentType);
                ent.Timestamp = dc.Timestamp;
                ent.RetryCounter = dc.RetryCounter;
            }
            return ent;
        }
        /// <summary>
        /// List form of the dashboard-to-entity conversion; each element goes through the
        /// single-item Transform above.
        /// </summary>
        public static EntityList<Definition.InboxItem> Transform(CustomListDataContract<Contract.InboxItemDashBoardDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Definition.InboxItem, Contract.InboxItemDashBoardDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds the create contract for a mail attachment. Id is copied without a check, and
        /// every other reference field is copied only when it is non-null.
        /// </summary>
        public static Contract.MailAttachmentCreateDataContract TransformToCreateAttributeGroup(Definition.MailAttachment ent)
        {
            Contract.MailAttachmentCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new Contract.MailAttachmentCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Each null check keeps the contract's own default rather than writing null into
                // it. The receiver therefore cannot tell a null entity field from one that was
                // never set.
                if (ent.Name != null) dc.Name = ent.Name;
                if (ent.FileId != null) dc.FileId = ent.FileId;
                if (ent.OwnerCode != null) dc.OwnerCode = ent.OwnerCode;
                if (ent.OwnerType != null) dc.OwnerType = ent.OwnerType;
                if (ent.TempFile != null) dc.TempFile = ent.TempFile;
                if (ent.UserCode != null) dc.UserCode = ent.UserCode;
                if (ent.CompanyCode != null) dc.CompanyCode = ent.CompanyCode;
                dc.Id = ent.Id;
                if (ent.MailMessageAttachmentsId != null) dc.MailMessageAttachmentsId = ent.MailMessageAttachmentsId;
            }
            return dc;
        }

        /// <summary>
        /// Maps each attachment in the list through the single-item create conversion.
        /// </summary>
        public static CustomListDataContract<Contract.MailAttachmentCreateDataContract> TransformToCreateAttributeGroup(CustomList<Definition.MailAttachment> ents)
        {
            return TransformEntityListToDataContractList<Contract.MailAttachmentCreateDataContract, Definition.MailAttachment>(ents, TransformToCreateAttributeGroup);
        }
        /// <summary>
        /// Rebuilds a mail attachment from a create contract, using the same null-guarded copying
        /// as the forward direction.
        /// </summary>
        public static Definition.MailAttachment Transform(Contract.MailAttachmentCreateDataContract dc)
        {
            Definition.MailAttachment ent = null;
            if (dc != null)
            {
                ent = new Definition.MailAttachment();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as already stored. For example, Id 42 gives an
                // old entity, while Id 0 or a negative Id leaves the entity as freshly
                // constructed.
                if (dc.Id > 0) ent.MarkOld();
                if (dc.Name != null) ent.Name = dc.Name;
                if (dc.FileId != null) ent.FileId = dc.FileId;
                if (dc.OwnerCode != null) ent.OwnerCode = dc.OwnerCode;
                if (dc.OwnerType != null) ent.OwnerType = dc.OwnerType;
                if (dc.TempFile != null) ent.TempFile = dc.TempFile;
                if (dc.UserCode != null) ent.UserCode = dc.UserCode;
                if (dc.CompanyCode != null) ent.CompanyCode = dc.CompanyCode;
                ent.Id = dc.Id;
                if (dc.MailMessageAttachmentsId != null) ent.MailMessageAttachmentsId = dc.MailMessageAttachmentsId;
            }
            return ent;
        }
        /// <summary>
        /// List form of the create-contract-to-entity conversion.
        /// </summary>
        public static EntityList<Definition.MailAttachment> Transform(CustomListDataContract<Contract.MailAttachmentCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Definition.MailAttachment, Contract.MailAttachmentCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds the update contract. It carries the same fields as the create contract plus
        /// VersionNumber.
        /// </summary>
        public static Contract.MailAttachmentUpdateDataContract TransformToUpdateAttributeGroup(Definition.MailAttachment ent)
        {
            Contract.MailAttachmentUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new Contract.MailAttachmentUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.Name != null) dc.Name = ent.Name;
                if (ent.FileId != null) dc.FileId = ent.FileId;
                if (ent.OwnerCode != null) dc.OwnerCode = ent.OwnerCode;
                if (ent.OwnerType != null) dc.OwnerType = ent.OwnerType;
                if (ent.TempFile != null) dc.TempFile = ent.TempFile;
                if (ent.UserCode != null) dc.UserCode = ent.UserCode;
                if (ent.CompanyCode != null) dc.CompanyCode = ent.CompanyCode;
                dc.Id = ent.Id;
                if (ent.MailMessageAttachmentsId != null) dc.MailMessageAttachmentsId = ent.MailMessageAttachmentsId;
                // VersionNumber is copied without a check, so the update contract always carries
                // the entity's current version.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Maps each attachment in the list through the single-item update conversion.
        /// </summary>
        public static CustomListDataContract<Contract.MailAttachmentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Definition.MailAttachment> ents)
        {
            return TransformEntityListToDataContractList<Contract.MailAttachmentUpdateDataContract, Definition.MailAttachment>(ents, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Rebuilds a mail attachment from an update contract. Like the create conversion, it calls
        /// MarkOld when Id is positive, and it also takes VersionNumber from the contract.
        /// </summary>
        public static Definition.MailAttachment Transform(Contract.MailAttachmentUpdateDataContract dc)
        {
            Definition.MailAttachment ent = null;
            if (dc != null)
            {
                ent = new Definition.MailAttachment();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) ent.MarkOld();
                if (dc.Name != null) ent.Name = dc.Name;
                if (dc.FileId != null) ent.FileId = dc.FileId;
                if (dc.OwnerCode != null) ent.OwnerCode = dc.OwnerCode;
                if (dc.OwnerType != null) ent.OwnerType = dc.OwnerType;
                if (dc.TempFile != null) ent.TempFile = dc.TempFile;
                if (dc.UserCode != null) ent.UserCode = dc.UserCode;
                if (dc.CompanyCode != null) ent.CompanyCode = dc.CompanyCode;
                ent.Id = dc.Id;
                if (dc.MailMessageAttachmentsId != null) ent.MailMessageAttachmentsId = dc.MailMessageAttachmentsId;
                // VersionNumber is set unconditionally, so the rebuilt entity carries whatever
                // version the caller sent.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        /// <summary>
        /// List form of the update-contract-to-entity conversion.
        /// </summary>
        public static EntityList<Definition.MailAttachment> Transform(CustomListDataContract<Contract.MailAttachmentUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Definition.MailAttachment, Contract.MailAttachmentUpdateDataContract>(dcs, Transform);
        }



        /// <summary>
        /// Returns null for a null request message. Otherwise it creates an empty search input and
        /// lets Fill copy the request into it.
        /// </summary>
        public static OutboxItemSearchBusinessTransactionInput Transform(OutboxItemSearchRequestMessage dc)
        {
            OutboxItemSearchBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new OutboxItemSearchBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Does not check either argument for null, so callers must pass both non-null, as the
        /// Transform above does. QueryParameters is converted by its own Transform overload.
        /// </summary>
        public static void Fill(OutboxItemSearchBusinessTransactionInput btInput, OutboxItemSearchRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        /// <summary>
        /// Same pattern as the outbox search: a null message yields null, and anything else is
        /// filled by the matching overload.
        /// </summary>
        public static InboxItemGetFirstItemToReadBusinessTransactionInput Transform(InboxItemGetFirstItemToReadRequestMessage dc)
        {
            InboxItemGetFirstItemToReadBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InboxItemGetFirstItemToReadBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// GetAuditFields is copied only when the request sets it, so an unset value leaves the
        /// input's default in place.
        /// </summary>
        public static void Fill(InboxItemGetFirstItemToReadBusinessTransactionInput btInput, InboxItemGetFirstItemToReadRequestMessage dc)
        {
            if (dc.GetAuditFields != null) btInput.GetAuditFields = dc.GetAuditFields;
        }
        /// <summary>
        /// Creates the get-by-id input from a non-null request and fills it; a null request gives
        /// null.
        /// </summary>
        public static CustomMailMessageGetByIdBusinessTransactionInput Transform(CustomMailMessageGetByIdRequestMessage dc)
        {
            CustomMailMessageGetByIdBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CustomMailMessageGetByIdBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Id is copied without a check, while GetAuditFields follows the same null-guarded rule as
        /// the inbox Fill.
        /// </summary>
        public static void Fill(CustomMailMessageGetByIdBusinessTransactionInput btInput, CustomMailMessageGetByIdRequestMessage dc)
        {
            btInput.Id = dc.Id;
            if (dc.GetAuditFields != null) btInput.GetAuditFields = dc.GetAuditFields;
        }
        /// <summary>
        /// Follows the same create-then-Fill pattern, choosing the Fill overload from the argument
        /// types; a null request message returns null.
        /// </summary>
        public static GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionInput Transform(GetUnprocessedDigestNotificationItemsByCompanyCodeRequestMessage dc)
        {
            GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

    }
}
