/*
 * Converts Envelope, DocumentReceiver and FenlalioReceiptAttachment entities to and from their
 * create or update data contracts. Every single-item method returns null for null input. Otherwise
 * it builds a new target and copies fields one by one, skipping null references and empty
 * nullables so the target keeps its own default for them. Nested documents and signatures are
 * converted by DocumentsServiceAdapter, and submission types by CommonServiceAdapter. List
 * overloads pass the matching single-item method to the base class's list helpers, so the per-item
 * rules are written once.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

    public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
    {
        #region Envelope

        /// <summary>
        /// Builds the update contract for an Envelope. InternalUID is copied first and audit fields
        /// come from the entity through SOAAdapter. Name, Id and VersionNumber are always copied,
        /// even when null or zero; the other fields only when present.
        /// </summary>
        public static EnvelopeUpdateDataContract TransformToUpdateAttributeGroup(Envelope ent)
        {
            EnvelopeUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new EnvelopeUpdateDataContract();

                dc.InternalUID = ent.InternalUID;

                // Only this entity-to-contract direction fills audit fields; the reverse Transform
                // methods never read audit values back from a contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                if (ent.Description != null)
                    dc.Description = ent.Description;
                // A null Documents collection leaves the contract's Documents unassigned rather
                // than handing null to DocumentsServiceAdapter.
                if (ent.Documents != null)
                    dc.Documents = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Documents);
                dc.Id = ent.Id;
                // An empty nullable id is skipped, so the contract keeps whatever value its
                // constructor gives it.
                if (ent.FenlalioPackageEnvelopesId.HasValue)
                    dc.FenlalioPackageEnvelopesId = ent.FenlalioPackageEnvelopesId;
                dc.VersionNumber = ent.VersionNumber;


            }
            return dc;
        }

        /// <summary>
        /// Delegates to the base class's list helper, which applies the single-Envelope overload to
        /// each item of ents.
        /// </summary>
        public static CustomListDataContract<EnvelopeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Envelope> ents)
        {
            return TransformEntityListToDataContractList<EnvelopeUpdateDataContract, Envelope>(ents, _ => TransformToUpdateAttributeGroup(_));
        }

        /// <summary>
        /// Rebuilds an Envelope from its update contract by copying the same fields as the forward
        /// direction, minus audit fields.
        /// </summary>
        public static Envelope Transform(EnvelopeUpdateDataContract dc)
        {
            Envelope ent = null;
            if (dc != null)
            {
                ent = new Envelope();

                ent.InternalUID = dc.InternalUID;

                // The check reads dc.Id, not ent.Id, so it works before Id is assigned below. For
                // example, Id 42 gives an entity marked old through BaseEntity, while Id 0 or a
                // negative Id leaves the entity as constructed.
                if (dc.Id > 0)
                    ((BaseEntity)ent).MarkOld();

                ent.Name = dc.Name;
                if (dc.Description != null)
                    ent.Description = dc.Description;
                if (dc.Documents != null)
                    ent.Documents = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Documents);
                // Id is copied as is, so a contract with Id 0 yields an entity with Id 0 that was
                // never marked old.
                ent.Id = dc.Id;
                if (dc.FenlalioPackageEnvelopesId.HasValue)
                    ent.FenlalioPackageEnvelopesId = dc.FenlalioPackageEnvelopesId;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// The list counterpart that returns an EntityList, converting each contract with the
        /// single-item Transform above.
        /// </summary>
        public static EntityList<Envelope> Transform(CustomListDataContract<EnvelopeUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Envelope, EnvelopeUpdateDataContract>(dcs, _ => Transform(_));
        }

        #endregion // Envelope

        #region DocumentReceiver

        /// <summary>
        /// Builds the create contract for a DocumentReceiver. Every string field is copied only
        /// when non-null, and Id is always copied.
        /// </summary>
        public static DocumentReceiverCreateDataContract TransformToCreateAttributeGroup(DocumentReceiver ent)
        {
            DocumentReceiverCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new DocumentReceiverCreateDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                if (ent.UserCode != null)
                    dc.UserCode = ent.UserCode;
                if (ent.Country != null)
                    dc.Country = ent.Country;
                if (ent.CompanyCode != null)
                    dc.CompanyCode = ent.CompanyCode;
                if (ent.Username != null)
                    dc.Username = ent.Username;
                // The nested Document is converted by DocumentsServiceAdapter, and only when
                // present.
                if (ent.Document != null)
                    dc.Document = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Document);
                dc.Id = ent.Id;


            }
            return dc;
        }

        /// <summary>
        /// Applies the single DocumentReceiver conversion to every entity in the list through the
        /// base helper.
        /// </summary>
        public static CustomListDataContract<DocumentReceiverCreateDataContract> TransformToCreateAttributeGroup(CustomList<DocumentReceiver> ents)
        {
            return TransformEntityListToDataContractList<DocumentReceiverCreateDataContract, DocumentReceiver>(ents, _ => TransformToCreateAttributeGroup(_));
        }

        /// <summary>
        /// Reverse of the create-contract conversion. Null strings in the contract leave the new
        /// entity's properties at their defaults.
        /// </summary>
        public static DocumentReceiver Transform(DocumentReceiverCreateDataContract dc)
        {
            DocumentReceiver ent = null;
            if (dc != null)
            {
                ent = new DocumentReceiver();

                ent.InternalUID = dc.InternalUID;

                // As with Envelope, a positive contract Id marks the new entity old before any
                // other field is set.
                if (dc.Id > 0)
                    ((BaseEntity)ent).MarkOld();

                if (dc.UserCode != null)
                    ent.UserCode = dc.UserCode;
                if (dc.Country != null)
                    ent.Country = dc.Country;
                if (dc.CompanyCode != null)
                    ent.CompanyCode = dc.CompanyCode;
                if (dc.Username != null)
                    ent.Username = dc.Username;
                if (dc.Document != null)
                    ent.Document = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Document);
                ent.Id = dc.Id;
            }
            return ent;
        }

        public static EntityList<DocumentReceiver> Transform(CustomListDataContract<DocumentReceiverCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<DocumentReceiver, DocumentReceiverCreateDataContract>(dcs, _ => Transform(_));
        }

        #endregion // DocumentReceiver

        #region FenlalioReceiptAttachment

        /// <summary>
        /// Builds the create contract for a receipt attachment. Guarded copies cover the optional
        /// strings, enums and collections. IsSigned, IsEncrypted and Id are copied unconditionally.
        /// </summary>
        public static FenlalioReceiptAttachmentCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiptAttachment ent)
        {
            FenlalioReceiptAttachmentCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new FenlalioReceiptAttachmentCreateDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // The unqualified Transform call resolves to another overload of this adapter for
                // the attachment type, and it runs only when the nullable has a value.
                if (ent.AttachmentType.HasValue)
                    dc.AttachmentType = Transform(ent.AttachmentType);
                if (ent.ItemUniqueIdentifier != null)
                    dc.ItemUniqueIdentifier = ent.ItemUniqueIdentifier;
                if (ent.ItemReference != null)
                    dc.ItemReference = ent.ItemReference;
                if (ent.Name != null)
                    dc.Name = ent.Name;
                if (ent.Description != null)
                    dc.Description = ent.Description;
                if (ent.VAT != null)
                    dc.VAT = ent.VAT;
                if (ent.ItemId != null)
                    dc.ItemId = ent.ItemId;
                if (ent.ItemDate != null)
                    dc.ItemDate = ent.ItemDate;
                // These two flags are copied without a guard, so a false on the entity always
                // overwrites the contract's default.
                dc.IsSigned = ent.IsSigned;
                dc.IsEncrypted = ent.IsEncrypted;
                // SubmissionType conversion lives in CommonServiceAdapter, while Signatures go
                // through DocumentsServiceAdapter like other document data.
                if (ent.SubmissionType.HasValue)
                    dc.SubmissionType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.SubmissionType);
                if (ent.Signatures != null)
                    dc.Signatures = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Signatures);
                dc.Id = ent.Id;
                if (ent.FenlalioReceiptAttachmentsId.HasValue)
                    dc.FenlalioReceiptAttachmentsId = ent.FenlalioReceiptAttachmentsId;
            }
            return dc;
        }

        public static CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiptAttachment> ents)
        {
            return TransformEntityListToDataContractList<FenlalioReceiptAttachmentCreateDataContract, FenlalioReceiptAttachment>(ents, _ => TransformToCreateAttributeGroup(_));
        }

        /// <summary>
        /// Rebuilds a FenlalioReceiptAttachment from its create contract, mirroring the forward
        /// copy rules field for field.
        /// </summary>
        public static FenlalioReceiptAttachment Transform(FenlalioReceiptAttachmentCreateDataContract dc)
        {
            FenlalioReceiptAttachment ent = null;
            if (dc != null)
            {
                ent = new FenlalioReceiptAttachment();

                ent.InternalUID = dc.InternalUID;

                // A positive Id such as 7 marks the entity old. Id 0 leaves it as newly
                // constructed even though Id is still copied further down.
                if (dc.Id > 0)
                    ((BaseEntity)ent).MarkOld();

                if (dc.AttachmentType.HasValue)
                    ent.AttachmentType = Transform(dc.AttachmentType);
                if (dc.ItemUniqueIdentifier != null)
                    ent.ItemUniqueIdentifier = dc.ItemUniqueIdentifier;
                if (dc.ItemReference != null)
                    ent.ItemReference = dc.ItemReference;
                if (dc.Name != null)
                    ent.Name = dc.Name;
                if (dc.Description != null)
                    ent.Description = dc.Description;
                if (dc.VAT != null)
                    ent.VAT = dc.VAT;
                if (dc.ItemId != null)
                    ent.ItemId = dc.ItemId;
                if (dc.ItemDate != null)
                    ent.ItemDate = dc.ItemDate;
                // The boolean flags are copied directly. Because they are unconditional, a
                // contract with IsSigned false always clears it on the new entity.
                ent.IsSigned = dc.IsSigned;
                ent.IsEncrypted = dc.IsEncrypted;
                if (dc.SubmissionType.HasValue)
                    ent.SubmissionType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.SubmissionType);
                if (dc.Signatures != null)
                    ent.Signatures = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Signatures);
                ent.Id = dc.Id;
                // The parent id is copied only when present, so a contract without it leaves the
                // entity's default in place.
                if (dc.FenlalioReceiptAttachmentsId.HasValue)
                    ent.FenlalioReceiptAttachmentsId = dc.FenlalioReceiptAttachmentsId;
            }
            return ent;
        }

        #endregion // FenlalioReceiptAttachment

    }
}
