/*
 * Converts a receipt object and its nested attachments, documents, owners, signatures, files, tags
 * and business certificates into the tendering client's create-side data contracts.
 * GetFenlalioReceipt is the only public entry for the whole graph. It copies the receipt's own
 * fields, then passes each child collection through a private converter and stamps every child
 * with its parent's Id. Each converted collection is wrapped as NewEntities.Items of a CUD list
 * contract. The public enum mappers at the end translate each source enum to the contract enum by
 * matching case names, and return a fixed default for any value they do not match. The class keeps
 * no fields, so each call depends only on its arguments.
 */
using AlneDex.Community.Tendering.Client;
using System.Collections.Generic;
using System.Linq;
using V = Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using D = Fenlalio.CommonLibrary.Entities.Documents;
using Entities= Fenlalio.CommonLibrary.Entities;
using C = Fenlalio.CommonLibrary.Entities.Certificatekb;
using Cm = Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    /// <summary>
    /// Holder of static conversion methods only. There are no instance members, so nothing is
    /// shared between calls and the class never needs to be instantiated.
    /// </summary>
    public class TenderingClientHelper
    {
        /// <summary>
        /// Builds a new contract receipt from the source receipt and only reads the source. A null
        /// clone throws NullReferenceException at the first property read. The nullable enum fields
        /// (DocumentType, IsSigned, MessageType, Scope and SubmissionType) are converted only when
        /// they hold a value. When they are null, the contract property keeps whatever its
        /// constructor gives it.
        /// </summary>
        public static FenlalioReceipt GetFenlalioReceipt(V.FenlalioReceipt clone)
        {
            // Every contract property not assigned below keeps the value the parameterless
            // constructor leaves it with.
            FenlalioReceipt fenlalioReceipt = new FenlalioReceipt();
            fenlalioReceipt.BuyerCompany = clone.BuyerCompany;
            fenlalioReceipt.BuyerCompanyThatExecute = clone.BuyerCompanyThatExecute;
            fenlalioReceipt.BuyerCountry = clone.BuyerCountry;
            fenlalioReceipt.CompanyThatExecute = clone.CompanyThatExecute;
            fenlalioReceipt.CreatedDate = clone.CreatedDate;
            fenlalioReceipt.DocumentDescription = clone.DocumentDescription;
            fenlalioReceipt.DocumentReference = clone.DocumentReference;
            // When clone.DocumentType is null, this branch is skipped and no mapping happens. The
            // Appendix fallback in GetDocumentType applies only to non-null values that match none
            // of its cases.
            if (clone.DocumentType.HasValue)
            {
                if (clone.DocumentType.HasValue)
                {
                    fenlalioReceipt.DocumentType = GetDocumentType(clone.DocumentType.Value);
                }
            }
            // Plain fields such as GeneratedTime, HashData and the hidden flag are assigned
            // directly, with no conversion or validation.
            fenlalioReceipt.GeneratedTime = clone.GeneratedTime;
            fenlalioReceipt.HashData = clone.HashData;
            fenlalioReceipt.Hidden = clone.Hidden;
            // The Id must be copied before the three child loops below, because attachments,
            // documents and owners all read fenlalioReceipt.Id as their parent link. If this line
            // moved after them, every child would get the default Id instead of the receipt's.
            fenlalioReceipt.Id = clone.Id;
            if (clone.IsSigned.HasValue)
            {
                if (clone.IsSigned.HasValue)
                {
                    fenlalioReceipt.IsSigned = GetIsSigned(clone.IsSigned.Value);
                }
            }
            fenlalioReceipt.LotsRepliedTo = clone.LotsRepliedTo;
            // MessageType comes from the Messages entity enum, unlike the other enums on this
            // receipt, and is translated by GetMessageType. A non-null unmatched value becomes
            // Announcements.
            if (clone.MessageType.HasValue)
            {
                if (clone.MessageType.HasValue)
                {
                    fenlalioReceipt.MessageType = GetMessageType(clone.MessageType.Value);
                }
            }
            fenlalioReceipt.NumberOfAttachements = clone.NumberOfAttachements;
            fenlalioReceipt.PPI = clone.PPI;
            fenlalioReceipt.ProcedureReference = clone.ProcedureReference;
            fenlalioReceipt.ProcedureUniqueIdentifier = clone.ProcedureUniqueIdentifier;
            fenlalioReceipt.ProviderName = clone.ProviderName;
            fenlalioReceipt.ReceiptEvent = GetReceiptEvent(clone.ReceiptEvent);
            // GetScope matches only Procedure, so any non-null scope ends up as
            // ScopeDataContract.Procedure.
            if (clone.Scope.HasValue)
            {
                if (clone.Scope.HasValue)
                {
                    fenlalioReceipt.Scope = GetScope(clone.Scope.Value);
                }
            }
            // The same GetSubmissionType mapper is used again for each attachment. Only Base and
            // Variant are recognised, and anything else becomes Base.
            if (clone.SubmissionType.HasValue)
            {
                if (clone.SubmissionType.HasValue)
                {
                    fenlalioReceipt.SubmissionType = GetSubmissionType(clone.SubmissionType.Value);
                }
            }
            fenlalioReceipt.TimeStampToken = clone.TimeStampToken;
            fenlalioReceipt.UserThatExecute = clone.UserThatExecute;
            fenlalioReceipt.UserThatExecuteName = clone.UserThatExecuteName;
            fenlalioReceipt.VersionNumber = clone.VersionNumber;
            // Of the scalar fields copied so far, only Id is read again further down, by the child
            // loops.
            fenlalioReceipt.UniqueIdentifier = clone.UniqueIdentifier;

            // Both tests are needed. A null or an empty Attachments list leaves
            // fenlalioReceipt.Attachments unassigned, rather than producing a wrapper with an
            // empty Items array. The entries themselves are not null-checked, so each one must be
            // non-null for GetFenlalioReceiptAttachment to read its fields.
            if (clone.Attachments != null && clone.Attachments.Count > 0)
            {
                // Converted items go into a List first and are turned into an array once the loop
                // ends, because Items is assigned from ToArray.
                List<FenlalioReceiptAttachmentCreate> lst = new List<FenlalioReceiptAttachmentCreate>();
                foreach (var item in clone.Attachments)
                {
                    var model = GetFenlalioReceiptAttachment(item);
                    // This links each attachment to its parent receipt through
                    // FenlalioReceiptAttachmentsId, using the receipt Id copied earlier.
                    model.FenlalioReceiptAttachmentsId = fenlalioReceipt.Id;
                    lst.Add(model);
                }
                // Only NewEntities is filled on the CUD wrapper, so every attachment lands in the
                // new-entity list. For example, a receipt with Id 42 and two attachments yields an
                // Items array of length 2, and each item carries FenlalioReceiptAttachmentsId 42.
                fenlalioReceipt.Attachments = new FenlalioReceiptAttachmentCUDListDataContract();
                fenlalioReceipt.Attachments.NewEntities = new CustomListDataContractOfFenlalioReceiptAttachmentCreate5Z2gFqHq();
                fenlalioReceipt.Attachments.NewEntities.Items = lst.ToArray();
            }

            // Documents follow the same null-or-empty rule as attachments. Each document is
            // converted by GetDocument, which also builds that document's file, signatures, owners
            // and tags before returning.
            if (clone.Documents != null && clone.Documents.Count > 0)
            {
                List<DocumentCreate> lst = new List<DocumentCreate>();
                foreach (var item in clone.Documents)
                {
                    var model = GetDocument(item);
                    // Documents point back to the receipt through FenlalioReceiptDocumentsId. This
                    // differs from the attachment link field, so each child kind needs its own
                    // parent property.
                    model.FenlalioReceiptDocumentsId = fenlalioReceipt.Id;
                    lst.Add(model);
                }
                // The document wrapper and its NewEntities type are specific to DocumentCreate.
                // Each of the three collections here therefore builds its own wrapper type, not
                // one shared instance.
                fenlalioReceipt.Documents = new DocumentCUDListDataContract();
                fenlalioReceipt.Documents.NewEntities = new CustomListDataContractOfDocumentCreateqORuuo0H();
                fenlalioReceipt.Documents.NewEntities.Items = lst.ToArray();
            }

            // ReceiptOwners is the last child collection and follows the same rule: a receipt with
            // no owners, or a null list, keeps ReceiptOwners unset.
            if (clone.ReceiptOwners != null && clone.ReceiptOwners.Count > 0)
            {
                List<OwnerCreate> lst = new List<OwnerCreate>();
                foreach (var item in clone.ReceiptOwners)
                {
                    var model = GetOwner(item);
                    // Receipt owners use FenlalioReceiptReceiptOwnersId. GetOwner is shared with
                    // documents, so the parent link is set here by the caller and not inside
                    // GetOwner.
                    model.FenlalioReceiptReceiptOwnersId = fenlalioReceipt.Id;
                    lst.Add(model);
                }
                fenlalioReceipt.ReceiptOwners = new OwnerCUDListDataContract();
                fenlalioReceipt.ReceiptOwners.NewEntities = new CustomListDataContractOfOwnerCreatejLLwkENh();
                fenlalioReceipt.ReceiptOwners.NewEntities.Items = lst.ToArray();
            }

            // The receipt is returned even when no child collection was present. In that case only
            // the scalar and enum fields are populated.
            return fenlalioReceipt;
        }
        /// <summary>
        /// Converts one receipt attachment, including its signatures. The link to the parent
        /// receipt is not set here, because this method receives only the attachment;
        /// GetFenlalioReceipt assigns it after the call.
        /// </summary>
        private static FenlalioReceiptAttachmentCreate GetFenlalioReceiptAttachment(V.FenlalioReceiptAttachment attachment)
        {
            FenlalioReceiptAttachmentCreate fenlalioReceiptAttachment = new FenlalioReceiptAttachmentCreate();
            // A null AttachmentType leaves the contract field at its default. A non-null value
            // that is not named in GetAttachmentType becomes Bid.
            if (attachment.AttachmentType.HasValue)
            {
                if (attachment.AttachmentType.HasValue)
                {
                    fenlalioReceiptAttachment.AttachmentType = GetAttachmentType(attachment.AttachmentType.Value);
                }
            }
            fenlalioReceiptAttachment.Description = attachment.Description;
            // The Id is assigned before the signature loop, because each signature copies this Id
            // into FenlalioReceiptAttachmentSignaturesId.
            fenlalioReceiptAttachment.Id = attachment.Id;
            fenlalioReceiptAttachment.IsSigned = attachment.IsSigned;
            fenlalioReceiptAttachment.IsEncrypted = attachment.IsEncrypted;
            fenlalioReceiptAttachment.ItemDate = attachment.ItemDate;
            fenlalioReceiptAttachment.ItemId = attachment.ItemId;
            fenlalioReceiptAttachment.ItemReference = attachment.ItemReference;
            fenlalioReceiptAttachment.ItemUniqueIdentifier = attachment.ItemUniqueIdentifier;
            fenlalioReceiptAttachment.Name = attachment.Name;
            // A null or empty Signatures list leaves the attachment's Signatures unset. For
            // example, an attachment with Id 5 and three signatures gives three SignatureCreate
            // items, each with FenlalioReceiptAttachmentSignaturesId 5.
            if (attachment.Signatures != null && attachment.Signatures.Count > 0)
            {
                List<SignatureCreate> lst = new List<SignatureCreate>();
                foreach (var item in attachment.Signatures)
                {
                    var model = GetSignature(item);
                    // GetSignature is shared by attachments and documents. Here only
                    // FenlalioReceiptAttachmentSignaturesId is set, and DocumentSignaturesId stays
                    // at its default.
                    model.FenlalioReceiptAttachmentSignaturesId = fenlalioReceiptAttachment.Id;
                    lst.Add(model);
                }
                // Attachment signatures use SignatureCUDListDataContract, the same wrapper type
                // GetDocument builds for document signatures.
                fenlalioReceiptAttachment.Signatures = new SignatureCUDListDataContract();
                fenlalioReceiptAttachment.Signatures.NewEntities = new CustomListDataContractOfSignatureCreateqORuuo0H();
                fenlalioReceiptAttachment.Signatures.NewEntities.Items = lst.ToArray();
            }
            // Attachments carry their own SubmissionType, separate from the receipt's. It is
            // translated through the same mapper and only when it is non-null.
            if (attachment.SubmissionType.HasValue)
            {
                if (attachment.SubmissionType.HasValue)
                {
                    fenlalioReceiptAttachment.SubmissionType = GetSubmissionType(attachment.SubmissionType.Value);
                }
            }
            return fenlalioReceiptAttachment;
        }
        /// <summary>
        /// Converts one document together with its optional file, signatures, owners and tags. The
        /// document's link to its parent receipt is left for GetFenlalioReceipt to assign.
        /// </summary>
        private static DocumentCreate GetDocument(D.Document document)
        {
            DocumentCreate doc = new DocumentCreate();
            doc.AdditionalInformation = document.AdditionalInformation;
            doc.Description = document.Description;
            doc.FileId = document.FileId;
            doc.HasEmbeddedSignature = document.HasEmbeddedSignature;
            doc.HasSerializedContent = document.HasSerializedContent;
            // doc.Id is set here, ahead of the signature, owner and tag loops further down,
            // because each of those loops copies it into its child's link field.
            doc.Id = document.Id;
            doc.IsCompressed = document.IsCompressed;
            doc.IsConfidential = document.IsConfidential;
            doc.IsEncrypted = document.IsEncrypted;
            doc.IsExternallyEncrypted = document.IsExternallyEncrypted;
            doc.IsSigned = document.IsSigned;
            doc.KeyLocation = document.KeyLocation;
            doc.Name = document.Name;
            doc.OrderNumber = document.OrderNumber;
            // PrivacyState is optional, and when it is null no translation happens. A non-null
            // value outside the three mapped names becomes PendingPrivacyRequest.
            if (document.PrivacyState.HasValue)
            {
                if (document.PrivacyState.HasValue)
                {
                    doc.PrivacyState = GetDocumentPrivacyState(document.PrivacyState.Value);
                }
            }
            doc.Size = document.Size;
            // State is passed straight to the mapper, so its type here is non-nullable and it is
            // translated on every call, unlike PrivacyState.
            doc.State = GetDocumentState(document.State);
            doc.SubmissionAlsoInPaper = document.SubmissionAlsoInPaper;
            doc.Type = document.Type;
            doc.UploadedDateTime = document.UploadedDateTime;
            doc.UniqueIdentifier = document.UniqueIdentifier;
            // The file is optional. A null File leaves doc.File unset instead of calling GetFile,
            // which reads the argument's fields directly.
            if (document.File != null)
            {
                doc.File = GetFile(document.File);
            }
            // Signatures go through the shared GetSignature and are then linked to this document.
            // For example, document Id 7 with one signature gives one SignatureCreate whose
            // DocumentSignaturesId is 7.
            if (document.Signatures != null && document.Signatures.Count > 0)
            {
                List<SignatureCreate> lst = new List<SignatureCreate>();
                foreach (var item in document.Signatures)
                {
                    var model = GetSignature(item);
                    // Document signatures are linked with DocumentSignaturesId, and
                    // FenlalioReceiptAttachmentSignaturesId stays at its default.
                    model.DocumentSignaturesId = doc.Id;
                    lst.Add(model);
                }
                doc.Signatures = new SignatureCUDListDataContract();
                doc.Signatures.NewEntities = new CustomListDataContractOfSignatureCreateqORuuo0H();
                doc.Signatures.NewEntities.Items = lst.ToArray();
            }
            // Owners go through GetOwner, the same converter used for receipt owners. Only the
            // link field set afterwards differs.
            if (document.Owners != null && document.Owners.Count > 0)
            {
                List<OwnerCreate> lst = new List<OwnerCreate>();
                foreach (var item in document.Owners)
                {
                    var model = GetOwner(item);
                    // Document owners use DocumentOwnersId, and FenlalioReceiptReceiptOwnersId
                    // stays at its default.
                    model.DocumentOwnersId = doc.Id;
                    lst.Add(model);
                }
                doc.Owners = new OwnerCUDListDataContract();
                doc.Owners.NewEntities = new CustomListDataContractOfOwnerCreatejLLwkENh();
                doc.Owners.NewEntities.Items = lst.ToArray();
            }
            // Tags follow the same null-or-empty rule, so a document with no tags keeps doc.Tags
            // unset.
            if (document.Tags != null && document.Tags.Count > 0)
            {
                List<TagCreate> lst = new List<TagCreate>();
                foreach (var item in document.Tags)
                {
                    var model = GetTag(item);
                    // Each tag is linked to its document after GetTag returns, using the doc.Id
                    // assigned near the top of this method.
                    model.DocumentTagsId = doc.Id;
                    lst.Add(model);
                }
                doc.Tags = new TagCUDListDataContract();
                doc.Tags.NewEntities = new CustomListDataContractOfTagCreateqORuuo0H();
                doc.Tags.NewEntities.Items = lst.ToArray();
            }
            // The document is returned with its own Id and child links set, but with no parent
            // receipt link yet.
            return doc;
        }
        /// <summary>
        /// The parameter is written with its fully qualified Entities.Documents path, while the
        /// return type is the unqualified File. Each property is copied one to one except State,
        /// which goes through a mapper.
        /// </summary>
        private static File GetFile(Entities.Documents.File file)
        {
            File f = new File();
            f.Description = file.Description;
            f.FileId = file.FileId;
            f.Hash = file.Hash;
            f.HashSha1 = file.HashSha1;
            f.Id = file.Id;
            f.Name = file.Name;
            // File state is passed without a null check and translated on every call.
            f.State = GetFileState(file.State);
            f.Storage = file.Storage;
            f.VersionNumber = file.VersionNumber;
            return f;
        }
        /// <summary>
        /// Converts one signature, along with its business certificate when one is present. Neither
        /// parent link field is set here. GetFenlalioReceiptAttachment and GetDocument each set the
        /// field that fits their own parent after this returns.
        /// </summary>
        private static SignatureCreate GetSignature(D.Signature signature)
        {
            SignatureCreate sig = new SignatureCreate();
            sig.CertificateIssuer = signature.CertificateIssuer;
            sig.Description = signature.Description;
            sig.FileId = signature.FileId;
            sig.FormatedDate = signature.FormatedDate;
            sig.HasEmbeddedSignature = signature.HasEmbeddedSignature;
            sig.Hash = signature.Hash;
            sig.HashSha1 = signature.HashSha1;
            sig.Id = signature.Id;
            sig.IsFileValid = signature.IsFileValid;
            sig.IsTimeStamp = signature.IsTimeStamp;
            sig.LastValidation = signature.LastValidation;
            sig.Name = signature.Name;
            sig.OCSPAddress = signature.OCSPAddress;
            sig.OCSPRequest = signature.OCSPRequest;
            sig.SignedOn = signature.SignedOn;
            sig.UniqueIdentifier = signature.UniqueIdentifier;
            sig.SignedBy = signature.SignedBy;
            sig.Storage = signature.Storage;
            sig.ValidationError = signature.ValidationError;
            sig.Validity = signature.Validity;
            sig.ValidityWarning = signature.ValidityWarning;
            // A signature without a business certificate leaves sig.BusinessCertificate unset.
            // GetBusinessCertificate reads the argument's fields and needs a non-null value.
            if (signature.BusinessCertificate != null)
            {
                sig.BusinessCertificate = GetBusinessCertificate(signature.BusinessCertificate);
            }
            return sig;
        }
        /// <summary>
        /// Copies the code, description, Id and owner type. OwnerType is assigned directly, not
        /// passed through a mapper, and no parent link is set.
        /// </summary>
        private static OwnerCreate GetOwner(Cm.Owner owner)
        {
            OwnerCreate own = new OwnerCreate();
            own.Code = owner.Code;
            own.Description = owner.Description;
            own.Id = owner.Id;
            own.OwnerType = owner.OwnerType;
            return own;
        }
        /// <summary>
        /// Copies only the tag's Id and Name. The DocumentTagsId link is added by GetDocument.
        /// </summary>
        private static TagCreate GetTag(D.Tag tag)
        {
            TagCreate tg = new TagCreate();
            tg.Id = tag.Id;
            tg.Name = tag.Name;
            return tg;
        }
        /// <summary>
        /// Copies a signing certificate field by field. Only CertificateQualificationType and
        /// Validity pass through mappers; every other value is assigned directly. Certificate data
        /// added to the source type reaches the contract only if a matching line is added here.
        /// </summary>
        private static BusinessCertificate GetBusinessCertificate(C.BusinessCertificate businessCertificate)
        {
            BusinessCertificate cert = new BusinessCertificate();
            cert.AuthenticateUser = businessCertificate.AuthenticateUser;
            cert.BinaryData = businessCertificate.BinaryData;
            cert.PELDAVELAddress = businessCertificate.PELDAVELAddress;
            cert.CertificateProfile = businessCertificate.CertificateProfile;
            // The qualification type, and Validity further down, are passed to their mappers on
            // every call, with no null test.
            cert.CertificateQualificationType = GetCertificateQualificationType(businessCertificate.CertificateQualificationType);
            cert.CertificateSerialNumber = businessCertificate.CertificateSerialNumber;
            cert.Code = businessCertificate.Code;
            cert.CompanyAddress = businessCertificate.CompanyAddress;
            cert.CompanyCity = businessCertificate.CompanyCity;
            cert.CompanyCountry = businessCertificate.CompanyCountry;
            cert.CompanyEmail = businessCertificate.CompanyEmail;
            cert.CompanyFiscalId = businessCertificate.CompanyFiscalId;
            cert.CompanyLocation = businessCertificate.CompanyLocation;
            cert.CompanyName = businessCertificate.CompanyName;
            cert.CompanyPostalCode = businessCertificate.CompanyPostalCode;
            cert.CompanyState = businessCertificate.CompanyState;
            cert.DataEncryption = businessCertificate.DataEncryption;
            cert.Department = businessCertificate.Department;
            cert.DistinguishedNameQualifier = businessCertificate.DistinguishedNameQualifier;
            cert.DomainComponent = businessCertificate.DomainComponent;
            cert.Entitlement = businessCertificate.Entitlement;
            cert.FullName = businessCertificate.FullName;
            cert.Generation = businessCertificate.Generation;
            cert.GivenName = businessCertificate.GivenName;
            // The certificate keeps the source Id, so the contract certificate can be matched back
            // to the source record.
            cert.Id = businessCertificate.Id;
            cert.Initials = businessCertificate.Initials;
            cert.IsRecognized = businessCertificate.IsRecognized;
            cert.Issuer = businessCertificate.Issuer;
            cert.IssuersXML = businessCertificate.IssuersXML;
            cert.KeyUsage = businessCertificate.KeyUsage;
            cert.OCSPLocation = businessCertificate.OCSPLocation;
            cert.RegisterCompany = businessCertificate.RegisterCompany;
            cert.RegisterUser = businessCertificate.RegisterUser;
            cert.RepresentativeEmail = businessCertificate.RepresentativeEmail;
            cert.RepresentativeId = businessCertificate.RepresentativeId;
            cert.RepresentativeName = businessCertificate.RepresentativeName;
            cert.RequiresPassword = businessCertificate.RequiresPassword;
            cert.SerialNumber = businessCertificate.SerialNumber;
            cert.SignDocuments = businessCertificate.SignDocuments;
            cert.SignDocumentsWithRepresentation = businessCertificate.SignDocumentsWithRepresentation;
            cert.Subject = businessCertificate.Subject;
            cert.SurName = businessCertificate.SurName;
            cert.TermsOfUse = businessCertificate.TermsOfUse;
            cert.ThumbPrint = businessCertificate.ThumbPrint;
            cert.Title = businessCertificate.Title;
            cert.UID = businessCertificate.UID;
            cert.UserAddress = businessCertificate.UserAddress;
            cert.UserCity = businessCertificate.UserCity;
            cert.UserCountry = businessCertificate.UserCountry;
            cert.UserEmail = businessCertificate.UserEmail;
            cert.UserFiscalId = businessCertificate.UserFiscalId;
            cert.UserId = businessCertificate.UserId;
            cert.UserLocation = businessCertificate.UserLocation;
            cert.UserPostalCode = businessCertificate.UserPostalCode;
            cert.UserState = businessCertificate.UserState;
            cert.ValidFrom = businessCertificate.ValidFrom;
            cert.ValidTo = businessCertificate.ValidTo;
            cert.Validity = GetValidity(businessCertificate.Validity);
            return cert;
        }

        #region Get Local Enums

        /// <summary>
        /// Each enum mapper below starts from a default, then overwrites it in the switch case
        /// whose name matches. A value with no matching case, such as an integer cast to the enum,
        /// skips every case and returns the default instead of throwing. Here the default is Bid.
        /// </summary>
        public static AttachmentTypeDataContract GetAttachmentType(V.AttachmentTypeEnum attachmentType)
        {
            AttachmentTypeDataContract atd = AttachmentTypeDataContract.Bid;
            switch (attachmentType)
            {

                case V.AttachmentTypeEnum.Bid:
                    atd = AttachmentTypeDataContract.Bid;
                    break;

                case V.AttachmentTypeEnum.BidParticipant:
                    atd = AttachmentTypeDataContract.BidParticipant;
                    break;

                case V.AttachmentTypeEnum.File:
                    atd = AttachmentTypeDataContract.File;
                    break;

                case V.AttachmentTypeEnum.Header:
                    atd = AttachmentTypeDataContract.Header;
                    break;

                case V.AttachmentTypeEnum.InvitedParticipant:
                    atd = AttachmentTypeDataContract.InvitedParticipant;
                    break;

                case V.AttachmentTypeEnum.Jury:
                    atd = AttachmentTypeDataContract.Jury;
                    break;

                case V.AttachmentTypeEnum.Space:
                    atd = AttachmentTypeDataContract.Space;
                    break;

                case V.AttachmentTypeEnum.Text:
                    atd = AttachmentTypeDataContract.Text;
                    break;
            }
            return atd;
        }

        /// <summary>
        /// Maps thirteen document types by name. For example, DocumentTypeEnum.AwardNotice returns
        /// DocumentTypeDataContract.AwardNotice, and a value that is not listed returns Appendix.
        /// </summary>
        public static DocumentTypeDataContract GetDocumentType(V.DocumentTypeEnum documentType)
        {
            DocumentTypeDataContract dtd = DocumentTypeDataContract.Appendix;
            switch (documentType)
            {

                case V.DocumentTypeEnum.Appendix:
                    dtd = DocumentTypeDataContract.Appendix;
                    break;

                case V.DocumentTypeEnum.Application:
                    dtd = DocumentTypeDataContract.Application;
                    break;

                case V.DocumentTypeEnum.AttestationDocuments:
                    dtd = DocumentTypeDataContract.AttestationDocuments;
                    break;

                case V.DocumentTypeEnum.AwardNotice:
                    dtd = DocumentTypeDataContract.AwardNotice;
                    break;

                case V.DocumentTypeEnum.BiddersList:
                    dtd = DocumentTypeDataContract.BiddersList;
                    break;

                case V.DocumentTypeEnum.BidsList:
                    dtd = DocumentTypeDataContract.BidsList;
                    break;

                case V.DocumentTypeEnum.Event:
                    dtd = DocumentTypeDataContract.Event;
                    break;

                case V.DocumentTypeEnum.FinalReport:
                    dtd = DocumentTypeDataContract.FinalReport;
                    break;

                case V.DocumentTypeEnum.Message:
                    dtd = DocumentTypeDataContract.Message;
                    break;

                case V.DocumentTypeEnum.PreliminaryReport:
                    dtd = DocumentTypeDataContract.PreliminaryReport;
                    break;

                case V.DocumentTypeEnum.Procedure:
                    dtd = DocumentTypeDataContract.Procedure;
                    break;

                case V.DocumentTypeEnum.Proposal:
                    dtd = DocumentTypeDataContract.Proposal;
                    break;

                case V.DocumentTypeEnum.Solution:
                    dtd = DocumentTypeDataContract.Solution;
                    break;
            }
            return dtd;
        }

        /// <summary>
        /// Three-state signing flag: No, Partial and Yes map to the contract values of the same
        /// name, and anything else returns No.
        /// </summary>
        public static IsSignedDataContract GetIsSigned(V.IsSignedEnum isSigned)
        {
            IsSignedDataContract isd = IsSignedDataContract.No;
            switch (isSigned)
            {

                case V.IsSignedEnum.No:
                    isd = IsSignedDataContract.No;
                    break;

                case V.IsSignedEnum.Partial:
                    isd = IsSignedDataContract.Partial;
                    break;

                case V.IsSignedEnum.Yes:
                    isd = IsSignedDataContract.Yes;
                    break;
            }
            return isd;
        }

        /// <summary>
        /// The source type comes from the Messages entity namespace rather than the receipt's own
        /// enums. Eight names are mapped, and unmatched input returns Announcements.
        /// </summary>
        public static MessageTypeDataContract GetMessageType(Entities.Messages.MessageTypeEnum messageType)
        {
            MessageTypeDataContract mtd = MessageTypeDataContract.Announcements;
            switch (messageType)
            {

                case Entities.Messages.MessageTypeEnum.Announcements:
                    mtd = MessageTypeDataContract.Announcements;
                    break;

                case Entities.Messages.MessageTypeEnum.Clarifications:
                    mtd = MessageTypeDataContract.Clarifications;
                    break;

                case Entities.Messages.MessageTypeEnum.ErrorsAndOmissions:
                    mtd = MessageTypeDataContract.ErrorsAndOmissions;
                    break;

                case Entities.Messages.MessageTypeEnum.FinalReport:
                    mtd = MessageTypeDataContract.FinalReport;
                    break;

                case Entities.Messages.MessageTypeEnum.General:
                    mtd = MessageTypeDataContract.General;
                    break;

                case Entities.Messages.MessageTypeEnum.Objections:
                    mtd = MessageTypeDataContract.Objections;
                    break;

                case Entities.Messages.MessageTypeEnum.PreliminaryReport:
                    mtd = MessageTypeDataContract.PreliminaryReport;
                    break;

                case Entities.Messages.MessageTypeEnum.ProcedureDocuments:
                    mtd = MessageTypeDataContract.ProcedureDocuments;
                    break;
            }
            return mtd;
        }

        /// <summary>
        /// The receipt event is always translated, because GetFenlalioReceipt passes it without a
        /// HasValue check. An unmatched value maps to AmendmentPublish.
        /// </summary>
        public static ReceiptEventDataContract GetReceiptEvent(V.ReceiptEventEnum receiptEvent)
        {

            ReceiptEventDataContract red = ReceiptEventDataContract.AmendmentPublish;
            // Nine event names are matched one to one. A new source value needs its own case here,
            // or it will come back as the default.
            switch (receiptEvent)
            {

                case V.ReceiptEventEnum.AmendmentPublish:
                    red = ReceiptEventDataContract.AmendmentPublish;
                    break;

                case V.ReceiptEventEnum.Cancel:
                    red = ReceiptEventDataContract.Cancel;
                    break;

                case V.ReceiptEventEnum.Event:
                    red = ReceiptEventDataContract.Event;
                    break;

                case V.ReceiptEventEnum.Open:
                    red = ReceiptEventDataContract.Open;
                    break;

                case V.ReceiptEventEnum.Publish:
                    red = ReceiptEventDataContract.Publish;
                    break;

                case V.ReceiptEventEnum.Received:
                    red = ReceiptEventDataContract.Received;
                    break;

                case V.ReceiptEventEnum.Submission:
                    red = ReceiptEventDataContract.Submission;
                    break;

                case V.ReceiptEventEnum.Suspend:
                    red = ReceiptEventDataContract.Suspend;
                    break;

                case V.ReceiptEventEnum.Withdrawal:
                    red = ReceiptEventDataContract.Withdrawal;
                    break;
            }
            return red;
        }

        /// <summary>
        /// Only Procedure is matched, so the switch and the default give the same result: the
        /// method returns ScopeDataContract.Procedure for every input.
        /// </summary>
        public static ScopeDataContract GetScope(V.ScopeEnum scope)
        {
            ScopeDataContract sd = ScopeDataContract.Procedure;
            switch (scope)
            {

                case V.ScopeEnum.Procedure:
                    sd = ScopeDataContract.Procedure;
                    break;
            }
            return sd;
        }

        /// <summary>
        /// Used for both receipts and attachments. Base and Variant map by name, and any other
        /// value returns Base.
        /// </summary>
        public static SubmissionTypeDataContract GetSubmissionType(Entities.Common.SubmissionTypeEnum submissionType)
        {
            SubmissionTypeDataContract std = SubmissionTypeDataContract.Base;
            switch (submissionType)
            {

                case Entities.Common.SubmissionTypeEnum.Base:
                    std = SubmissionTypeDataContract.Base;
                    break;

                case Entities.Common.SubmissionTypeEnum.Variant:
                    std = SubmissionTypeDataContract.Variant;
                    break;
            }
            return std;
        }

        /// <summary>
        /// Called from GetDocument only when PrivacyState has a value. The three privacy states map
        /// by name.
        /// </summary>
        public static DocumentPrivacyStateDataContract GetDocumentPrivacyState(D.DocumentPrivacyStateEnum privacyState)
        {
            DocumentPrivacyStateDataContract dsd = DocumentPrivacyStateDataContract.PendingPrivacyRequest;
            switch (privacyState)
            {

                case D.DocumentPrivacyStateEnum.PendingPrivacyRequest:
                    dsd = DocumentPrivacyStateDataContract.PendingPrivacyRequest;
                    break;

                case D.DocumentPrivacyStateEnum.PrivacyApproved:
                    dsd = DocumentPrivacyStateDataContract.PrivacyApproved;
                    break;

                case D.DocumentPrivacyStateEnum.PrivacyDenied:
                    dsd = DocumentPrivacyStateDataContract.PrivacyDenied;
                    break;
            }
            return dsd;
        }

        /// <summary>
        /// Archived, Available and Pending map by name. The fallback is Archived, so an
        /// unrecognised state is reported as archived rather than pending.
        /// </summary>
        public static DocumentStateDataContract GetDocumentState(D.DocumentStateEnum documentState)
        {
            DocumentStateDataContract ddc = DocumentStateDataContract.Archived;
            switch (documentState)
            {

                case D.DocumentStateEnum.Archived:
                    ddc = DocumentStateDataContract.Archived;
                    break;

                case D.DocumentStateEnum.Available:
                    ddc = DocumentStateDataContract.Available;
                    break;

                case D.DocumentStateEnum.Pending:
                    ddc = DocumentStateDataContract.Pending;
                    break;
            }
            return ddc;
        }

        /// <summary>
        /// Only Available and Pending are matched, and the fallback is Available, so an
        /// unrecognised file state reads as available.
        /// </summary>
        public static FileStateDataContract GetFileState(D.FileStateEnum fileState)
        {
            FileStateDataContract fsd = FileStateDataContract.Available;
            switch (fileState)
            {

                case D.FileStateEnum.Available:
                    fsd = FileStateDataContract.Available;
                    break;

                case D.FileStateEnum.Pending:
                    fsd = FileStateDataContract.Pending;
                    break;
            }
            return fsd;
        }

        /// <summary>
        /// Normal, Qualified and Representative map by name, and anything else falls back to
        /// Normal.
        /// </summary>
        public static CertificateQualificationTypeDataContract GetCertificateQualificationType(C.CertificateQualificationTypeEnum certificateQualificationType)
        {
            CertificateQualificationTypeDataContract cqt = CertificateQualificationTypeDataContract.Normal;
            switch (certificateQualificationType)
            {

                case C.CertificateQualificationTypeEnum.Normal:
                    cqt = CertificateQualificationTypeDataContract.Normal;
                    break;

                case C.CertificateQualificationTypeEnum.Qualified:
                    cqt = CertificateQualificationTypeDataContract.Qualified;
                    break;

                case C.CertificateQualificationTypeEnum.Representative:
                    cqt = CertificateQualificationTypeDataContract.Representative;
                    break;
            }
            return cqt;
        }

        /// <summary>
        /// Expired, Revoked, Unknown and Valid map by name. The fallback is Expired, not Unknown,
        /// so an unmatched value reads as an expired certificate in the contract.
        /// </summary>
        public static ValidityDataContract GetValidity(C.ValidityEnum validity)
        {
            ValidityDataContract vd = ValidityDataContract.Expired;
            switch (validity)
            {

                case C.ValidityEnum.Expired:
                    vd = ValidityDataContract.Expired;
                    break;

                case C.ValidityEnum.Revoked:
                    vd = ValidityDataContract.Revoked;
                    break;

                case C.ValidityEnum.Unknown:
                    vd = ValidityDataContract.Unknown;
                    break;

                case C.ValidityEnum.Valid:
                    vd = ValidityDataContract.Valid;
                    break;
            }
            return vd;
        }
        #endregion Get Local Enums

    }
}
