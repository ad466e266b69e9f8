// Stand-in for the AlneDex CertificateValidator client's business certificate: a plain holder of the
// fields the validator reports about a checked certificate, plus its qualification and validity
// enums. Only the members this project calls.
using System;

namespace AlneDex.CertificateValidator.Client
{
    public class BusinessCertificate
    {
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
        public bool OtherValidation { get; set; }
        public string OtherValidationMessage { get; set; }
        public string PELDAVELAddress { get; set; }
        public bool RegisterCompany { get; set; }
        public bool RegisterUser { get; set; }
        public string RepresentativeEmail { get; set; }
        public string RepresentativeId { get; set; }
        public string RepresentativeName { get; set; }
        public bool RequiresPassword { get; set; }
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

    public enum CertificateQualificationTypeDataContract
    {
        Unknown,
        Qualified,
        Unqualified
    }

    public enum ValidityDataContract
    {
        Unknown,
        Valid,
        Invalid,
        Expired
    }
}
