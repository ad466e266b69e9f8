// Stand-in for the data contracts of the AlneDex Community tendering client (a receipt with its
// attachments, documents, files, signatures, certificates, owners and tags, sent as lists of new
// entities). Only the members this project sets.
using System;

namespace AlneDex.Community.Tendering.Client
{
    public class FenlalioReceipt
    {
        public long Id { get; set; }
        public int VersionNumber { get; set; }
        public string UniqueIdentifier { get; set; }
        public string BuyerCompany { get; set; }
        public string BuyerCompanyThatExecute { get; set; }
        public string BuyerCountry { get; set; }
        public string CompanyThatExecute { get; set; }
        public DateTime CreatedDate { get; set; }
        public string DocumentDescription { get; set; }
        public string DocumentReference { get; set; }
        public DocumentTypeDataContract DocumentType { get; set; }
        public DateTime GeneratedTime { get; set; }
        public string HashData { get; set; }
        public bool Hidden { get; set; }
        public IsSignedDataContract IsSigned { get; set; }
        public string LotsRepliedTo { get; set; }
        public MessageTypeDataContract MessageType { get; set; }
        public int NumberOfAttachements { get; set; }
        public string PPI { get; set; }
        public string ProcedureReference { get; set; }
        public string ProcedureUniqueIdentifier { get; set; }
        public string ProviderName { get; set; }
        public ReceiptEventDataContract ReceiptEvent { get; set; }
        public ScopeDataContract Scope { get; set; }
        public SubmissionTypeDataContract SubmissionType { get; set; }
        public string TimeStampToken { get; set; }
        public string UserThatExecute { get; set; }
        public string UserThatExecuteName { get; set; }
        public FenlalioReceiptAttachmentCUDListDataContract Attachments { get; set; }
        public DocumentCUDListDataContract Documents { get; set; }
        public OwnerCUDListDataContract ReceiptOwners { get; set; }
    }

    public class FenlalioReceiptAttachmentCreate
    {
        public long Id { get; set; }
        public long? FenlalioReceiptAttachmentsId { get; set; }
        public AttachmentTypeDataContract AttachmentType { get; set; }
        public string Description { get; set; }
        public bool IsSigned { get; set; }
        public bool IsEncrypted { get; set; }
        public DateTime? ItemDate { get; set; }
        public long? ItemId { get; set; }
        public string ItemReference { get; set; }
        public string ItemUniqueIdentifier { get; set; }
        public string Name { get; set; }
        public SubmissionTypeDataContract SubmissionType { get; set; }
        public SignatureCUDListDataContract Signatures { get; set; }
    }

    public class DocumentCreate
    {
        public long Id { get; set; }
        public long? FenlalioReceiptDocumentsId { get; set; }
        public string AdditionalInformation { get; set; }
        public string Description { get; set; }
        public File File { get; set; }
        public string FileId { get; set; }
        public bool HasEmbeddedSignature { get; set; }
        public bool HasSerializedContent { get; set; }
        public bool IsCompressed { get; set; }
        public bool? IsConfidential { get; set; }
        public bool IsEncrypted { get; set; }
        public bool IsExternallyEncrypted { get; set; }
        public bool IsSigned { get; set; }
        public string KeyLocation { get; set; }
        public string Name { get; set; }
        public int? OrderNumber { get; set; }
        public DocumentPrivacyStateDataContract PrivacyState { get; set; }
        public long Size { get; set; }
        public DocumentStateDataContract State { get; set; }
        public bool? SubmissionAlsoInPaper { get; set; }
        public string Type { get; set; }
        public string UniqueIdentifier { get; set; }
        public DateTime UploadedDateTime { get; set; }
        public SignatureCUDListDataContract Signatures { get; set; }
        public OwnerCUDListDataContract Owners { get; set; }
        public TagCUDListDataContract Tags { get; set; }
    }

    public class File
    {
        public long Id { get; set; }
        public int VersionNumber { get; set; }
        public string Description { get; set; }
        public string FileId { get; set; }
        public string Hash { get; set; }
        public string HashSha1 { get; set; }
        public string Name { get; set; }
        public FileStateDataContract State { get; set; }
        public string Storage { get; set; }
    }

    public class SignatureCreate
    {
        public long Id { get; set; }
        public long? DocumentSignaturesId { get; set; }
        public long? FenlalioReceiptAttachmentSignaturesId { get; set; }
        public BusinessCertificate BusinessCertificate { get; set; }
        public string CertificateIssuer { get; set; }
        public string Description { get; set; }
        public string FileId { get; set; }
        public string FormatedDate { get; set; }
        public bool HasEmbeddedSignature { get; set; }
        public string Hash { get; set; }
        public string HashSha1 { get; set; }
        public bool? IsFileValid { get; set; }
        public bool IsTimeStamp { get; set; }
        public DateTime? LastValidation { get; set; }
        public string Name { get; set; }
        public string OCSPAddress { get; set; }
        public byte[] OCSPRequest { get; set; }
        public string SignedBy { get; set; }
        public DateTime? SignedOn { get; set; }
        public string Storage { get; set; }
        public string UniqueIdentifier { get; set; }
        public string ValidationError { get; set; }
        public string Validity { get; set; }
        public bool? ValidityWarning { get; set; }
    }

    public class BusinessCertificate
    {
        public long Id { get; set; }
        public bool AuthenticateUser { get; set; }
        public byte[] BinaryData { get; set; }
        public string CertificateProfile { get; set; }
        public CertificateQualificationTypeDataContract CertificateQualificationType { get; set; }
        public string CertificateSerialNumber { get; set; }
        public string Code { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyCity { get; set; }
        public string CompanyCountry { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyFiscalId { get; set; }
        public string CompanyLocation { get; set; }
        public string CompanyName { get; set; }
        public string CompanyPostalCode { get; set; }
        public string CompanyState { get; set; }
        public bool DataEncryption { get; set; }
        public string Department { get; set; }
        public string DistinguishedNameQualifier { get; set; }
        public string DomainComponent { get; set; }
        public string Entitlement { get; set; }
        public string FullName { get; set; }
        public string Generation { get; set; }
        public string GivenName { get; set; }
        public string Initials { get; set; }
        public bool IsRecognized { get; set; }
        public string Issuer { get; set; }
        public string IssuersXML { get; set; }
        public string KeyUsage { get; set; }
        public string OCSPLocation { get; set; }
        public string PELDAVELAddress { get; set; }
        public bool RegisterCompany { get; set; }
        public bool RegisterUser { get; set; }
        public string RepresentativeEmail { get; set; }
        public string RepresentativeId { get; set; }
        public string RepresentativeName { get; set; }
        public bool? RequiresPassword { get; set; }
        public string SerialNumber { get; set; }
        public bool SignDocuments { get; set; }
        public bool SignDocumentsWithRepresentation { get; set; }
        public string Subject { get; set; }
        public string SurName { get; set; }
        public string TermsOfUse { get; set; }
        public string ThumbPrint { get; set; }
        public string Title { get; set; }
        public string UID { get; set; }
        public string UserAddress { get; set; }
        public string UserCity { get; set; }
        public string UserCountry { get; set; }
        public string UserEmail { get; set; }
        public string UserFiscalId { get; set; }
        public string UserId { get; set; }
        public string UserLocation { get; set; }
        public string UserPostalCode { get; set; }
        public string UserState { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public ValidityDataContract Validity { get; set; }
    }

    public class OwnerCreate
    {
        public long Id { get; set; }
        public long? DocumentOwnersId { get; set; }
        public long? FenlalioReceiptReceiptOwnersId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string OwnerType { get; set; }
    }

    public class TagCreate
    {
        public long Id { get; set; }
        public long? DocumentTagsId { get; set; }
        public string Name { get; set; }
    }

    public class FenlalioReceiptAttachmentCUDListDataContract
    {
        public CustomListDataContractOfFenlalioReceiptAttachmentCreate5Z2gFqHq NewEntities { get; set; }
    }

    public class CustomListDataContractOfFenlalioReceiptAttachmentCreate5Z2gFqHq
    {
        public FenlalioReceiptAttachmentCreate[] Items { get; set; }
    }

    public class DocumentCUDListDataContract
    {
        public CustomListDataContractOfDocumentCreateqORuuo0H NewEntities { get; set; }
    }

    public class CustomListDataContractOfDocumentCreateqORuuo0H
    {
        public DocumentCreate[] Items { get; set; }
    }

    public class OwnerCUDListDataContract
    {
        public CustomListDataContractOfOwnerCreatejLLwkENh NewEntities { get; set; }
    }

    public class CustomListDataContractOfOwnerCreatejLLwkENh
    {
        public OwnerCreate[] Items { get; set; }
    }

    public class SignatureCUDListDataContract
    {
        public CustomListDataContractOfSignatureCreateqORuuo0H NewEntities { get; set; }
    }

    public class CustomListDataContractOfSignatureCreateqORuuo0H
    {
        public SignatureCreate[] Items { get; set; }
    }

    public class TagCUDListDataContract
    {
        public CustomListDataContractOfTagCreateqORuuo0H NewEntities { get; set; }
    }

    public class CustomListDataContractOfTagCreateqORuuo0H
    {
        public TagCreate[] Items { get; set; }
    }

    public enum AttachmentTypeDataContract { Bid, BidParticipant, File, Header, InvitedParticipant, Jury, Space, Text }

    public enum DocumentTypeDataContract { Appendix, Application, AttestationDocuments, AwardNotice, BiddersList, BidsList, Event, FinalReport, Message, PreliminaryReport, Procedure, Proposal, Solution }

    public enum IsSignedDataContract { No, Partial, Yes }

    public enum MessageTypeDataContract { Announcements, Clarifications, ErrorsAndOmissions, FinalReport, General, Objections, PreliminaryReport, ProcedureDocuments }

    public enum ReceiptEventDataContract { AmendmentPublish, Cancel, Event, Open, Publish, Received, Submission, Suspend, Withdrawal }

    public enum ScopeDataContract { Procedure }

    public enum SubmissionTypeDataContract { Base, Variant }

    public enum DocumentPrivacyStateDataContract { PendingPrivacyRequest, PrivacyApproved, PrivacyDenied }

    public enum DocumentStateDataContract { Archived, Available, Pending }

    public enum FileStateDataContract { Available, Pending }

    public enum CertificateQualificationTypeDataContract { Normal, Qualified, Representative }

    public enum ValidityDataContract { Expired, Revoked, Unknown, Valid }
}
