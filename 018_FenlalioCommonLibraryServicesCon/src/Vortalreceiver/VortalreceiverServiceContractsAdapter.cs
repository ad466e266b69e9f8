/*
 * Maps the full data contracts of a receiving service into the narrower create and update contract
 * shapes, one entity type per region. Each entity gets four static overloads: a single-item create
 * mapper, a list create mapper, and the same pair for update. The list mappers copy no fields
 * themselves. They loop over the input, pass each element to the single-item overload of the same
 * name, and carry the paging flag HasMoreEntities across. No state is kept between calls, so the
 * methods can be called in any order. Each update mapper copies the same fields as its create twin
 * plus VersionNumber.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    /// <summary>
    /// Static class with no fields, so every result is built from the argument alone. The overloads
    /// share two names and are chosen at compile time from the argument's static type. A bare null
    /// literal as the argument matches several overloads and does not compile. A typed null
    /// variable picks one overload and gets null back.
    /// </summary>
    public static class VortalreceiverServiceContractsAdapter
    {
        #region Transform Envelope
        /// <summary>
        /// Returns null for a null envelope. Otherwise it builds a new create contract and fills it
        /// field by field. Nothing is converted or checked, so each value reaches the result
        /// exactly as the source holds it. VersionNumber is not carried, and that is the only
        /// difference from the update mapper for envelopes.
        /// </summary>
        public static EnvelopeCreateDataContract TransformToCreateAttributeGroup(EnvelopeDataContract ent)
        {
            // Stays null when ent is null, and that null is the return value.
            EnvelopeCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new EnvelopeCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.Name = ent.Name;
                dto.Description = ent.Description;
                // Documents is assigned as the source value itself; no mapper of this class is run
                // on it.
                dto.Documents = ent.Documents;
                // Id is copied, not generated, so a create contract keeps whatever Id the source
                // envelope held, including a default one.
                dto.Id = ent.Id;
                dto.FenlalioPackageEnvelopesId = ent.FenlalioPackageEnvelopesId;
            }
            return dto;
        }
        /// <summary>
        /// Maps a page of envelopes. Null input or an empty list (Count 0) yields null, not an
        /// empty result, so callers must test for null before reading Items. Example: three
        /// envelopes with HasMoreEntities true give Items of three create contracts in foreach
        /// order, with HasMoreEntities true.
        /// </summary>
        public static SOA.CustomListDataContract<EnvelopeCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<EnvelopeDataContract> ents)
        {
            CustomListDataContract<EnvelopeCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<EnvelopeCreateDataContract>();
                dto.Items = new CustomList<EnvelopeCreateDataContract>();
                // Copied from the source page before the loop, not recomputed from how many items
                // get mapped.
                dto.HasMoreEntities = ents.HasMoreEntities;
                // A null element maps to null through the single-item overload, and that null is
                // passed to Add rather than filtered out here.
                foreach (EnvelopeDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Envelope update mapper: the same field copy as the create mapper above plus
        /// VersionNumber. A null argument returns null.
        /// </summary>
        public static EnvelopeUpdateDataContract TransformToUpdateAttributeGroup(EnvelopeDataContract ent)
        {
            EnvelopeUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new EnvelopeUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.Name = ent.Name;
                dto.Description = ent.Description;
                dto.Documents = ent.Documents;
                dto.Id = ent.Id;
                dto.FenlalioPackageEnvelopesId = ent.FenlalioPackageEnvelopesId;
                // VersionNumber is the one field this update shape adds over the create shape.
                // Without this line the result would keep whatever value a new
                // EnvelopeUpdateDataContract starts with.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// Update counterpart of the envelope list mapper. It follows the same rules: null or empty
        /// input gives null, HasMoreEntities is copied, and each element goes through the
        /// single-item update overload in order.
        /// </summary>
        public static SOA.CustomListDataContract<EnvelopeUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<EnvelopeDataContract> ents)
        {
            CustomListDataContract<EnvelopeUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<EnvelopeUpdateDataContract>();
                dto.Items = new CustomList<EnvelopeUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Each element picks up its own VersionNumber from the single-item overload; no
                // version is shared across the list.
                foreach (EnvelopeDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

        #region Transform PublishListDataItem
        /// <summary>
        /// Builds a create contract for a publish list item, or returns null for null input.
        /// Position, ReplyUniqueIdentifier and Id are copied as values. The two child collections
        /// are handed over unchanged. No parent key is set here, unlike most other entity types in
        /// this class.
        /// </summary>
        public static PublishListDataItemCreateDataContract TransformToCreateAttributeGroup(PublishListDataItemDataContract ent)
        {
            PublishListDataItemCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new PublishListDataItemCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.Position = ent.Position;
                dto.ReplyUniqueIdentifier = ent.ReplyUniqueIdentifier;
                // Envelopes and FenlalioReceipts are assigned as they are. The envelope and
                // receipt mappers of this class are not called on them, so the child items keep
                // their source shape.
                dto.Envelopes = ent.Envelopes;
                dto.FenlalioReceipts = ent.FenlalioReceipts;
                dto.Id = ent.Id;
            }
            return dto;
        }
        /// <summary>
        /// List form of the publish list item create mapper. A null or zero-count list returns
        /// null. Otherwise one entry is produced per source element, in order, with HasMoreEntities
        /// taken from the source.
        /// </summary>
        public static SOA.CustomListDataContract<PublishListDataItemCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<PublishListDataItemDataContract> ents)
        {
            CustomListDataContract<PublishListDataItemCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<PublishListDataItemCreateDataContract>();
                dto.Items = new CustomList<PublishListDataItemCreateDataContract>();
                // The source paging flag is copied before any item is mapped.
                dto.HasMoreEntities = ents.HasMoreEntities;
                foreach (PublishListDataItemDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Publish list item update mapper: the create field set plus VersionNumber. It returns
        /// null when ent is null.
        /// </summary>
        public static PublishListDataItemUpdateDataContract TransformToUpdateAttributeGroup(PublishListDataItemDataContract ent)
        {
            PublishListDataItemUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new PublishListDataItemUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.Position = ent.Position;
                dto.ReplyUniqueIdentifier = ent.ReplyUniqueIdentifier;
                dto.Envelopes = ent.Envelopes;
                dto.FenlalioReceipts = ent.FenlalioReceipts;
                dto.Id = ent.Id;
                // Carries the version the source item was read with, the only extra field over the
                // create shape.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// Maps a list of publish list items to update contracts. An empty or null list gives null,
        /// not an empty page.
        /// </summary>
        public static SOA.CustomListDataContract<PublishListDataItemUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<PublishListDataItemDataContract> ents)
        {
            CustomListDataContract<PublishListDataItemUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<PublishListDataItemUpdateDataContract>();
                dto.Items = new CustomList<PublishListDataItemUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Iterates in the source enumeration order, so Items lines up index for index with
                // the input.
                foreach (PublishListDataItemDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

        #region Transform FenlalioReceipt
        /// <summary>
        /// Builds a receipt create contract by copying every receipt field in turn, or returns null
        /// for null input. Nothing is derived or validated. Dates, the timestamp token, hash data
        /// and flags such as IsSigned and Hidden reach the result exactly as the source holds them.
        /// A field added to both receipt shapes must also be added here, or it is left at its
        /// default.
        /// </summary>
        public static FenlalioReceiptCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiptDataContract ent)
        {
            FenlalioReceiptCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioReceiptCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                // CreatedDate and GeneratedTime are copied separately; neither is filled from the
                // other or from the current time.
                dto.CreatedDate = ent.CreatedDate;
                dto.CompanyThatExecute = ent.CompanyThatExecute;
                dto.CompanyLegalNameThatExecute = ent.CompanyLegalNameThatExecute;
                dto.CompanyThatExecuteVAT = ent.CompanyThatExecuteVAT;
                dto.DestinationCompanyCode = ent.DestinationCompanyCode;
                dto.DestinationCompanyLegalName = ent.DestinationCompanyLegalName;
                dto.DestinationCompanyVAT = ent.DestinationCompanyVAT;
                dto.UserThatExecute = ent.UserThatExecute;
                dto.UserThatExecuteName = ent.UserThatExecuteName;
                dto.NumberOfAttachements = ent.NumberOfAttachements;
                dto.ProcedureReference = ent.ProcedureReference;
                dto.ProcedureUniqueIdentifier = ent.ProcedureUniqueIdentifier;
                dto.BuyerCompany = ent.BuyerCompany;
                dto.BuyerCompanyThatExecute = ent.BuyerCompanyThatExecute;
                dto.BuyerCompanyThatExecuteVAT = ent.BuyerCompanyThatExecuteVAT;
                dto.BuyerCountry = ent.BuyerCountry;
                dto.ProviderName = ent.ProviderName;
                dto.GeneratedTime = ent.GeneratedTime;
                // TimeStampToken and HashData are copied untouched, so the result matches the
                // source's signature material value for value.
                dto.TimeStampToken = ent.TimeStampToken;
                dto.HashData = ent.HashData;
                dto.ReceiptEvent = ent.ReceiptEvent;
                dto.Scope = ent.Scope;
                dto.DocumentType = ent.DocumentType;
                dto.IsSigned = ent.IsSigned;
                dto.Hidden = ent.Hidden;
                dto.PPI = ent.PPI;
                dto.DocumentReference = ent.DocumentReference;
                dto.DocumentDescription = ent.DocumentDescription;
                dto.LotsRepliedTo = ent.LotsRepliedTo;
                dto.SubmissionType = ent.SubmissionType;
                dto.MessageType = ent.MessageType;
                // Attachments, Documents, ReceiptOwners and ReceiptRecipients are assigned
                // directly. The attachment and recipient mappers in this class are not applied to
                // them.
                dto.Attachments = ent.Attachments;
                dto.Documents = ent.Documents;
                dto.ReceiptOwners = ent.ReceiptOwners;
                dto.ReceiptRecipients = ent.ReceiptRecipients;
                dto.BuyerPPI = ent.BuyerPPI;
                dto.SupplierPPI = ent.SupplierPPI;
                dto.ReceiptSide = ent.ReceiptSide;
                dto.EnvelopeLabel = ent.EnvelopeLabel;
                // Both Id and UniqueIdentifier are copied, along with the parent key
                // FenlalioPackageReceiptId on the next lines. None of them is generated for the
                // create request.
                dto.Id = ent.Id;
                dto.UniqueIdentifier = ent.UniqueIdentifier;
                dto.FenlalioPackageReceiptId = ent.FenlalioPackageReceiptId;
            }
            return dto;
        }
        /// <summary>
        /// Receipt list create mapper. Null or a list with Count 0 returns null. Example: two
        /// receipts and HasMoreEntities false give Items of two create contracts and
        /// HasMoreEntities false.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioReceiptCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptDataContract> ents)
        {
            CustomListDataContract<FenlalioReceiptCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioReceiptCreateDataContract>();
                dto.Items = new CustomList<FenlalioReceiptCreateDataContract>();
                // Set from the source page, independent of the loop below.
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Each receipt is mapped by the single-item create overload above, which does all
                // the field work.
                foreach (FenlalioReceiptDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Receipt update mapper. It copies the same long field list as the create mapper, then
        /// VersionNumber. A change to one receipt mapper usually needs the same change in the
        /// other, since the two lists are kept in step by hand.
        /// </summary>
        public static FenlalioReceiptUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiptDataContract ent)
        {
            FenlalioReceiptUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioReceiptUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.CreatedDate = ent.CreatedDate;
                dto.CompanyThatExecute = ent.CompanyThatExecute;
                dto.CompanyLegalNameThatExecute = ent.CompanyLegalNameThatExecute;
                dto.CompanyThatExecuteVAT = ent.CompanyThatExecuteVAT;
                dto.DestinationCompanyCode = ent.DestinationCompanyCode;
                dto.DestinationCompanyLegalName = ent.DestinationCompanyLegalName;
                dto.DestinationCompanyVAT = ent.DestinationCompanyVAT;
                dto.UserThatExecute = ent.UserThatExecute;
                dto.UserThatExecuteName = ent.UserThatExecuteName;
                dto.NumberOfAttachements = ent.NumberOfAttachements;
                dto.ProcedureReference = ent.ProcedureReference;
                dto.ProcedureUniqueIdentifier = ent.ProcedureUniqueIdentifier;
                dto.BuyerCompany = ent.BuyerCompany;
                dto.BuyerCompanyThatExecute = ent.BuyerCompanyThatExecute;
                dto.BuyerCompanyThatExecuteVAT = ent.BuyerCompanyThatExecuteVAT;
                dto.BuyerCountry = ent.BuyerCountry;
                dto.ProviderName = ent.ProviderName;
                dto.GeneratedTime = ent.GeneratedTime;
                dto.TimeStampToken = ent.TimeStampToken;
                dto.HashData = ent.HashData;
                dto.ReceiptEvent = ent.ReceiptEvent;
                dto.Scope = ent.Scope;
                dto.DocumentType = ent.DocumentType;
                dto.IsSigned = ent.IsSigned;
                dto.Hidden = ent.Hidden;
                dto.PPI = ent.PPI;
                dto.DocumentReference = ent.DocumentReference;
                dto.DocumentDescription = ent.DocumentDescription;
                dto.LotsRepliedTo = ent.LotsRepliedTo;
                dto.SubmissionType = ent.SubmissionType;
                dto.MessageType = ent.MessageType;
                dto.Attachments = ent.Attachments;
                dto.Documents = ent.Documents;
                dto.ReceiptOwners = ent.ReceiptOwners;
                dto.ReceiptRecipients = ent.ReceiptRecipients;
                dto.BuyerPPI = ent.BuyerPPI;
                dto.SupplierPPI = ent.SupplierPPI;
                dto.ReceiptSide = ent.ReceiptSide;
                dto.EnvelopeLabel = ent.EnvelopeLabel;
                dto.Id = ent.Id;
                dto.UniqueIdentifier = ent.UniqueIdentifier;
                dto.FenlalioPackageReceiptId = ent.FenlalioPackageReceiptId;
                // The only field beyond the receipt create shape; dropping it leaves the update
                // contract at its initial VersionNumber.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// Receipt list update mapper. It follows the same null and empty rule as the other list
        /// mappers: both give null.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioReceiptUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptDataContract> ents)
        {
            CustomListDataContract<FenlalioReceiptUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioReceiptUpdateDataContract>();
                dto.Items = new CustomList<FenlalioReceiptUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Each element goes through the single-item update overload, so each entry carries
                // its own receipt's VersionNumber.
                foreach (FenlalioReceiptDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

        #region Transform FenlalioReceiptRecipient
        /// <summary>
        /// Maps a receipt recipient to its create contract: company name, code and VAT, Id, and the
        /// FenlalioReceiptReceiptRecipientsId key. Null input returns null.
        /// </summary>
        public static FenlalioReceiptRecipientCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiptRecipientDataContract ent)
        {
            FenlalioReceiptRecipientCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioReceiptRecipientCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.CompanyName = ent.CompanyName;
                dto.CompanyCode = ent.CompanyCode;
                dto.CompanyVAT = ent.CompanyVAT;
                dto.Id = ent.Id;
                // The link field is copied as is; nothing here checks that it points to an
                // existing receipt.
                dto.FenlalioReceiptReceiptRecipientsId = ent.FenlalioReceiptReceiptRecipientsId;
            }
            return dto;
        }
        /// <summary>
        /// Recipient list create mapper. A null or empty list gives null; otherwise it produces one
        /// mapped entry per element, in order.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioReceiptRecipientCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptRecipientDataContract> ents)
        {
            CustomListDataContract<FenlalioReceiptRecipientCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioReceiptRecipientCreateDataContract>();
                dto.Items = new CustomList<FenlalioReceiptRecipientCreateDataContract>();
                // The paging flag passes through unchanged, so a partial page stays marked as
                // partial.
                dto.HasMoreEntities = ents.HasMoreEntities;
                foreach (FenlalioReceiptRecipientDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Recipient update mapper: the create field set plus VersionNumber. It returns null for
        /// null.
        /// </summary>
        public static FenlalioReceiptRecipientUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiptRecipientDataContract ent)
        {
            FenlalioReceiptRecipientUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioReceiptRecipientUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.CompanyName = ent.CompanyName;
                dto.CompanyCode = ent.CompanyCode;
                dto.CompanyVAT = ent.CompanyVAT;
                dto.Id = ent.Id;
                dto.FenlalioReceiptReceiptRecipientsId = ent.FenlalioReceiptReceiptRecipientsId;
                // The version value the source recipient carries.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// Recipient list update mapper. Null or Count 0 returns null, not an empty page.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptRecipientDataContract> ents)
        {
            CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract>();
                dto.Items = new CustomList<FenlalioReceiptRecipientUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Delegates each element to the single-item update overload in source order.
                foreach (FenlalioReceiptRecipientDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

        #region Transform FenlalioReceiptAttachment
        /// <summary>
        /// Maps a receipt attachment to its create contract, or returns null for null input. It
        /// copies the attachment's type, identifiers, reference, name, description, VAT, item date,
        /// the signed and encrypted flags, submission type and the FenlalioReceiptAttachmentsId
        /// key. No field is derived from another.
        /// </summary>
        public static FenlalioReceiptAttachmentCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiptAttachmentDataContract ent)
        {
            FenlalioReceiptAttachmentCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioReceiptAttachmentCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.AttachmentType = ent.AttachmentType;
                dto.ItemUniqueIdentifier = ent.ItemUniqueIdentifier;
                dto.ItemReference = ent.ItemReference;
                dto.Name = ent.Name;
                dto.Description = ent.Description;
                dto.VAT = ent.VAT;
                dto.ItemId = ent.ItemId;
                dto.ItemDate = ent.ItemDate;
                // IsSigned and IsEncrypted are copied as flags only; nothing here inspects
                // Signatures to confirm them.
                dto.IsSigned = ent.IsSigned;
                dto.IsEncrypted = ent.IsEncrypted;
                dto.SubmissionType = ent.SubmissionType;
                // Signatures is handed over unchanged, with no mapping of its items.
                dto.Signatures = ent.Signatures;
                dto.Id = ent.Id;
                dto.FenlalioReceiptAttachmentsId = ent.FenlalioReceiptAttachmentsId;
            }
            return dto;
        }
        /// <summary>
        /// Attachment list create mapper. An empty or null list yields null. HasMoreEntities is
        /// copied before the items are mapped in order.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptAttachmentDataContract> ents)
        {
            CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract>();
                dto.Items = new CustomList<FenlalioReceiptAttachmentCreateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // The single-item create overload is resolved at compile time from the element
                // type FenlalioReceiptAttachmentDataContract.
                foreach (FenlalioReceiptAttachmentDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Attachment update mapper: the same fields as the create mapper, then VersionNumber. Null
        /// input returns null.
        /// </summary>
        public static FenlalioReceiptAttachmentUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiptAttachmentDataContract ent)
        {
            FenlalioReceiptAttachmentUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioReceiptAttachmentUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.AttachmentType = ent.AttachmentType;
                dto.ItemUniqueIdentifier = ent.ItemUniqueIdentifier;
                dto.ItemReference = ent.ItemReference;
                dto.Name = ent.Name;
                dto.Description = ent.Description;
                dto.VAT = ent.VAT;
                dto.ItemId = ent.ItemId;
                dto.ItemDate = ent.ItemDate;
                dto.IsSigned = ent.IsSigned;
                dto.IsEncrypted = ent.IsEncrypted;
                dto.SubmissionType = ent.SubmissionType;
                dto.Signatures = ent.Signatures;
                dto.Id = ent.Id;
                dto.FenlalioReceiptAttachmentsId = ent.FenlalioReceiptAttachmentsId;
                // The one addition over the create shape for attachments.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// Attachment list update mapper. It gives null for null or empty input and one update
        /// contract per element otherwise.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptAttachmentDataContract> ents)
        {
            CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract>();
                dto.Items = new CustomList<FenlalioReceiptAttachmentUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Each element's VersionNumber is copied by the single-item overload.
                foreach (FenlalioReceiptAttachmentDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

        #region Transform PublishListData
        /// <summary>
        /// The smallest mapping here. It copies InternalUID, the PublishListDataItems collection as
        /// is, and Id, and returns null for null. The publish list item mappers above are not
        /// applied to the items.
        /// </summary>
        public static PublishListDataCreateDataContract TransformToCreateAttributeGroup(PublishListDataDataContract ent)
        {
            PublishListDataCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new PublishListDataCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.PublishListDataItems = ent.PublishListDataItems;
                dto.Id = ent.Id;
            }
            return dto;
        }
        /// <summary>
        /// List create mapper for publish list data. Null or Count 0 returns null. Example: one
        /// element with HasMoreEntities true gives Items holding one contract and HasMoreEntities
        /// true.
        /// </summary>
        public static SOA.CustomListDataContract<PublishListDataCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<PublishListDataDataContract> ents)
        {
            CustomListDataContract<PublishListDataCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<PublishListDataCreateDataContract>();
                dto.Items = new CustomList<PublishListDataCreateDataContract>();
                // The paging flag is carried over before the loop.
                dto.HasMoreEntities = ents.HasMoreEntities;
                foreach (PublishListDataDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Update mapper for publish list data: PublishListDataItems, Id and VersionNumber on top
        /// of InternalUID. Null input returns null.
        /// </summary>
        public static PublishListDataUpdateDataContract TransformToUpdateAttributeGroup(PublishListDataDataContract ent)
        {
            PublishListDataUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new PublishListDataUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.PublishListDataItems = ent.PublishListDataItems;
                dto.Id = ent.Id;
                // Extra field of the update shape, copied from the source.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// List update mapper for publish list data. It follows the same null and empty rule and
        /// keeps the element order.
        /// </summary>
        public static SOA.CustomListDataContract<PublishListDataUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<PublishListDataDataContract> ents)
        {
            CustomListDataContract<PublishListDataUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<PublishListDataUpdateDataContract>();
                dto.Items = new CustomList<PublishListDataUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Maps each element with the single-item update overload.
                foreach (PublishListDataDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

        #region Transform FenlalioPackage
        /// <summary>
        /// Builds a package create contract from every package field, or returns null for null
        /// input. Scalars such as ArrivalOrderNumber, PackageState, LatePackage and
        /// SubmissionDateTime are copied as they stand. Nothing is recomputed, so state and timing
        /// values are not checked against one another here.
        /// </summary>
        public static FenlalioPackageCreateDataContract TransformToCreateAttributeGroup(FenlalioPackageDataContract ent)
        {
            FenlalioPackageCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioPackageCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.PackageName = ent.PackageName;
                dto.PackageDescription = ent.PackageDescription;
                dto.PackageReference = ent.PackageReference;
                dto.PackagePurpose = ent.PackagePurpose;
                dto.PackageVersion = ent.PackageVersion;
                dto.RequestReference = ent.RequestReference;
                dto.DocumentReference = ent.DocumentReference;
                dto.DocumentDescription = ent.DocumentDescription;
                dto.RequestReceipt = ent.RequestReceipt;
                dto.ArrivalOrderNumber = ent.ArrivalOrderNumber;
                dto.PackageState = ent.PackageState;
                dto.Observations = ent.Observations;
                dto.CreatedReplyAnalysisCode = ent.CreatedReplyAnalysisCode;
                dto.RideUniqueIdentifier = ent.RideUniqueIdentifier;
                dto.LatePackage = ent.LatePackage;
                dto.LotsRepliedTo = ent.LotsRepliedTo;
                dto.ReplyType = ent.ReplyType;
                dto.IsExternalProposal = ent.IsExternalProposal;
                dto.IsCounterProposal = ent.IsCounterProposal;
                dto.Notes = ent.Notes;
                dto.SubmissionType = ent.SubmissionType;
                // From, DeliverTo and Receipt are assigned directly. The sender, destination and
                // receipt mappers of this class are not run on them.
                dto.From = ent.From;
                dto.DeliverTo = ent.DeliverTo;
                dto.Receipt = ent.Receipt;
                // BundleGuid and the two PPI fields pass through unchanged.
                dto.BundleGuid = ent.BundleGuid;
                dto.BuyerPPI = ent.BuyerPPI;
                dto.SupplierPPI = ent.SupplierPPI;
                dto.ReceiptSide = ent.ReceiptSide;
                dto.SubmissionDateTime = ent.SubmissionDateTime;
                dto.ProviderName = ent.ProviderName;
                // Id is copied, not generated, so whatever key the source package holds goes into
                // the create contract.
                dto.Id = ent.Id;
            }
            return dto;
        }
        /// <summary>
        /// Package list create mapper. A null or empty input returns null, so an empty query result
        /// and a missing one look the same to the caller.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioPackageCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageDataContract> ents)
        {
            CustomListDataContract<FenlalioPackageCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioPackageCreateDataContract>();
                dto.Items = new CustomList<FenlalioPackageCreateDataContract>();
                // Copied from the source page so a caller can still tell a further page exists.
                dto.HasMoreEntities = ents.HasMoreEntities;
                // One create contract per package, in enumeration order.
                foreach (FenlalioPackageDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Package update mapper: the full create field list followed by VersionNumber. It returns
        /// null for null.
        /// </summary>
        public static FenlalioPackageUpdateDataContract TransformToUpdateAttributeGroup(FenlalioPackageDataContract ent)
        {
            FenlalioPackageUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioPackageUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.PackageName = ent.PackageName;
                dto.PackageDescription = ent.PackageDescription;
                dto.PackageReference = ent.PackageReference;
                dto.PackagePurpose = ent.PackagePurpose;
                dto.PackageVersion = ent.PackageVersion;
                dto.RequestReference = ent.RequestReference;
                dto.DocumentReference = ent.DocumentReference;
                dto.DocumentDescription = ent.DocumentDescription;
                dto.RequestReceipt = ent.RequestReceipt;
                dto.ArrivalOrderNumber = ent.ArrivalOrderNumber;
                dto.PackageState = ent.PackageState;
                dto.Observations = ent.Observations;
                dto.CreatedReplyAnalysisCode = ent.CreatedReplyAnalysisCode;
                dto.RideUniqueIdentifier = ent.RideUniqueIdentifier;
                dto.LatePackage = ent.LatePackage;
                dto.LotsRepliedTo = ent.LotsRepliedTo;
                dto.ReplyType = ent.ReplyType;
                dto.IsExternalProposal = ent.IsExternalProposal;
                dto.IsCounterProposal = ent.IsCounterProposal;
                dto.Notes = ent.Notes;
                dto.SubmissionType = ent.SubmissionType;
                dto.From = ent.From;
                dto.DeliverTo = ent.DeliverTo;
                dto.Receipt = ent.Receipt;
                dto.BundleGuid = ent.BundleGuid;
                dto.BuyerPPI = ent.BuyerPPI;
                dto.SupplierPPI = ent.SupplierPPI;
                dto.ReceiptSide = ent.ReceiptSide;
                dto.SubmissionDateTime = ent.SubmissionDateTime;
                dto.ProviderName = ent.ProviderName;
                dto.Id = ent.Id;
                // The version the source package was read with; it is the only field the update
                // shape adds.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// Package list update mapper. It gives null for null or Count 0 and otherwise maps each
        /// element in order.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioPackageUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageDataContract> ents)
        {
            CustomListDataContract<FenlalioPackageUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioPackageUpdateDataContract>();
                dto.Items = new CustomList<FenlalioPackageUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Delegates to the single-item package update overload, which copies VersionNumber
                // per element.
                foreach (FenlalioPackageDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

        #region Transform FenlalioPackageDestination
        /// <summary>
        /// Maps a package destination to its create contract: party name and identifier, procedure
        /// profile, document, market and portal, Id, and the FenlalioPackageDeliverToId key. Null
        /// returns null.
        /// </summary>
        public static FenlalioPackageDestinationCreateDataContract TransformToCreateAttributeGroup(FenlalioPackageDestinationDataContract ent)
        {
            FenlalioPackageDestinationCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioPackageDestinationCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.PartyName = ent.PartyName;
                dto.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
                dto.ProcedureProfileId = ent.ProcedureProfileId;
                dto.ProcedureDocumentId = ent.ProcedureDocumentId;
                dto.ProcedureMarket = ent.ProcedureMarket;
                dto.ProcedurePortal = ent.ProcedurePortal;
                dto.Id = ent.Id;
                // The parent key is copied unchanged; no lookup or check happens here.
                dto.FenlalioPackageDeliverToId = ent.FenlalioPackageDeliverToId;
            }
            return dto;
        }
        /// <summary>
        /// Destination list create mapper. A null or zero-count list returns null.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioPackageDestinationCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageDestinationDataContract> ents)
        {
            CustomListDataContract<FenlalioPackageDestinationCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioPackageDestinationCreateDataContract>();
                dto.Items = new CustomList<FenlalioPackageDestinationCreateDataContract>();
                // HasMoreEntities is copied from the source page.
                dto.HasMoreEntities = ents.HasMoreEntities;
                foreach (FenlalioPackageDestinationDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Destination update mapper: the create fields plus VersionNumber. Null returns null.
        /// </summary>
        public static FenlalioPackageDestinationUpdateDataContract TransformToUpdateAttributeGroup(FenlalioPackageDestinationDataContract ent)
        {
            FenlalioPackageDestinationUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioPackageDestinationUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.PartyName = ent.PartyName;
                dto.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
                dto.ProcedureProfileId = ent.ProcedureProfileId;
                dto.ProcedureDocumentId = ent.ProcedureDocumentId;
                dto.ProcedureMarket = ent.ProcedureMarket;
                dto.ProcedurePortal = ent.ProcedurePortal;
                dto.Id = ent.Id;
                dto.FenlalioPackageDeliverToId = ent.FenlalioPackageDeliverToId;
                // Only field beyond the destination create shape.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// Destination list update mapper. It follows the same null and empty rule as every list
        /// mapper here.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioPackageDestinationUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageDestinationDataContract> ents)
        {
            CustomListDataContract<FenlalioPackageDestinationUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioPackageDestinationUpdateDataContract>();
                dto.Items = new CustomList<FenlalioPackageDestinationUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Items are produced in source order by the single-item update overload.
                foreach (FenlalioPackageDestinationDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

        #region Transform FenlalioPackageLot
        /// <summary>
        /// Maps a package lot: Identifier, LotReplied, Id and PackageId. Unlike the other child
        /// types, its parent key here is named PackageId. Null returns null.
        /// </summary>
        public static FenlalioPackageLotCreateDataContract TransformToCreateAttributeGroup(FenlalioPackageLotDataContract ent)
        {
            FenlalioPackageLotCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioPackageLotCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.Identifier = ent.Identifier;
                // LotReplied is copied as is; nothing here compares it with the package's
                // LotsRepliedTo.
                dto.LotReplied = ent.LotReplied;
                dto.Id = ent.Id;
                dto.PackageId = ent.PackageId;
            }
            return dto;
        }
        /// <summary>
        /// Lot list create mapper. Null or an empty list gives null; otherwise it produces one
        /// entry per lot, in order.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioPackageLotCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageLotDataContract> ents)
        {
            CustomListDataContract<FenlalioPackageLotCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioPackageLotCreateDataContract>();
                dto.Items = new CustomList<FenlalioPackageLotCreateDataContract>();
                // The paging flag is carried across unchanged.
                dto.HasMoreEntities = ents.HasMoreEntities;
                foreach (FenlalioPackageLotDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Lot update mapper: the same four fields and InternalUID, plus VersionNumber.
        /// </summary>
        public static FenlalioPackageLotUpdateDataContract TransformToUpdateAttributeGroup(FenlalioPackageLotDataContract ent)
        {
            FenlalioPackageLotUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioPackageLotUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.Identifier = ent.Identifier;
                dto.LotReplied = ent.LotReplied;
                dto.Id = ent.Id;
                dto.PackageId = ent.PackageId;
                // The extra field of the lot update shape.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// Lot list update mapper. Null or Count 0 returns null.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioPackageLotUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageLotDataContract> ents)
        {
            CustomListDataContract<FenlalioPackageLotUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioPackageLotUpdateDataContract>();
                dto.Items = new CustomList<FenlalioPackageLotUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Delegates each lot to the single-item update overload.
                foreach (FenlalioPackageLotDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

        #region Transform DocumentReceiver
        /// <summary>
        /// Maps a document receiver: UserCode, Country, CompanyCode, Username, Document and Id. No
        /// parent key is set. Null input returns null.
        /// </summary>
        public static DocumentReceiverCreateDataContract TransformToCreateAttributeGroup(DocumentReceiverDataContract ent)
        {
            DocumentReceiverCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new DocumentReceiverCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.UserCode = ent.UserCode;
                dto.Country = ent.Country;
                dto.CompanyCode = ent.CompanyCode;
                dto.Username = ent.Username;
                // Document is assigned as the source value, with no mapping applied.
                dto.Document = ent.Document;
                dto.Id = ent.Id;
            }
            return dto;
        }
        /// <summary>
        /// Document receiver list create mapper. An empty or null list yields null. Example: four
        /// receivers give four create contracts in the same order.
        /// </summary>
        public static SOA.CustomListDataContract<DocumentReceiverCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<DocumentReceiverDataContract> ents)
        {
            CustomListDataContract<DocumentReceiverCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<DocumentReceiverCreateDataContract>();
                dto.Items = new CustomList<DocumentReceiverCreateDataContract>();
                // Copied from the source page before mapping starts.
                dto.HasMoreEntities = ents.HasMoreEntities;
                foreach (DocumentReceiverDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Document receiver update mapper: the create field set plus VersionNumber. Null returns
        /// null.
        /// </summary>
        public static DocumentReceiverUpdateDataContract TransformToUpdateAttributeGroup(DocumentReceiverDataContract ent)
        {
            DocumentReceiverUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new DocumentReceiverUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.UserCode = ent.UserCode;
                dto.Country = ent.Country;
                dto.CompanyCode = ent.CompanyCode;
                dto.Username = ent.Username;
                dto.Document = ent.Document;
                dto.Id = ent.Id;
                // Only addition over the create shape.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// Document receiver list update mapper, under the same null and empty rule.
        /// </summary>
        public static SOA.CustomListDataContract<DocumentReceiverUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<DocumentReceiverDataContract> ents)
        {
            CustomListDataContract<DocumentReceiverUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<DocumentReceiverUpdateDataContract>();
                dto.Items = new CustomList<DocumentReceiverUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Each receiver is mapped by the single-item update overload.
                foreach (DocumentReceiverDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

        #region Transform FenlalioPackageSender
        /// <summary>
        /// Maps a package sender to its create contract. It copies the party's external id and its
        /// type, unique identifier, name and country, the procedure profile, the sender's user
        /// code, company code and email, Id, and the FenlalioPackageFromId key. Null returns null.
        /// </summary>
        public static FenlalioPackageSenderCreateDataContract TransformToCreateAttributeGroup(FenlalioPackageSenderDataContract ent)
        {
            FenlalioPackageSenderCreateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioPackageSenderCreateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.PartyExternalId = ent.PartyExternalId;
                dto.PartyExternalIdType = ent.PartyExternalIdType;
                dto.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
                dto.PartyName = ent.PartyName;
                dto.PartyCountry = ent.PartyCountry;
                dto.ProcedureProfileId = ent.ProcedureProfileId;
                dto.SenderUserCode = ent.SenderUserCode;
                dto.SenderCompanyCode = ent.SenderCompanyCode;
                // SenderEmail is copied as text; no format check happens here.
                dto.SenderEmail = ent.SenderEmail;
                dto.Id = ent.Id;
                dto.FenlalioPackageFromId = ent.FenlalioPackageFromId;
            }
            return dto;
        }
        /// <summary>
        /// Sender list create mapper. A null or zero-count list returns null.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioPackageSenderCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageSenderDataContract> ents)
        {
            CustomListDataContract<FenlalioPackageSenderCreateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioPackageSenderCreateDataContract>();
                dto.Items = new CustomList<FenlalioPackageSenderCreateDataContract>();
                // The paging flag passes through unchanged.
                dto.HasMoreEntities = ents.HasMoreEntities;
                foreach (FenlalioPackageSenderDataContract ent in ents)
                    dto.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return dto;
        }
        /// <summary>
        /// Sender update mapper: the same fields as the create mapper, then VersionNumber. Null
        /// input returns null.
        /// </summary>
        public static FenlalioPackageSenderUpdateDataContract TransformToUpdateAttributeGroup(FenlalioPackageSenderDataContract ent)
        {
            FenlalioPackageSenderUpdateDataContract dto = null;
            if (ent != null)
            {
                dto = new FenlalioPackageSenderUpdateDataContract();
                if (ent != null)
                    dto.InternalUID = ent.InternalUID;
                dto.PartyExternalId = ent.PartyExternalId;
                dto.PartyExternalIdType = ent.PartyExternalIdType;
                dto.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
                dto.PartyName = ent.PartyName;
                dto.PartyCountry = ent.PartyCountry;
                dto.ProcedureProfileId = ent.ProcedureProfileId;
                dto.SenderUserCode = ent.SenderUserCode;
                dto.SenderCompanyCode = ent.SenderCompanyCode;
                dto.SenderEmail = ent.SenderEmail;
                dto.Id = ent.Id;
                dto.FenlalioPackageFromId = ent.FenlalioPackageFromId;
                // The one field the sender update shape adds.
                dto.VersionNumber = ent.VersionNumber;
            }
            return dto;
        }
        /// <summary>
        /// Sender list update mapper. It gives null for null or empty input and otherwise maps each
        /// element in order.
        /// </summary>
        public static SOA.CustomListDataContract<FenlalioPackageSenderUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageSenderDataContract> ents)
        {
            CustomListDataContract<FenlalioPackageSenderUpdateDataContract> dto = null;
            if (ents != null && ents.Count > 0)
            {
                dto = new SOA.CustomListDataContract<FenlalioPackageSenderUpdateDataContract>();
                dto.Items = new CustomList<FenlalioPackageSenderUpdateDataContract>();
                dto.HasMoreEntities = ents.HasMoreEntities;
                // Delegates to the single-item sender update overload, which sets each entry's
                // VersionNumber from its own source.
                foreach (FenlalioPackageSenderDataContract ent in ents)
                    dto.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return dto;
        }
        #endregion

    }
}
