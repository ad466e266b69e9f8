// Stand-in for the AlneDex Archive service's signature types that part 031 (MvcBase: signature
// detail page, PDF signing) reads: plain holders of what the archive reports about a signature or a
// PDF signing thread, and the signature type and validation enums. Only the members this project
// calls.
using System;

namespace AlneDex.Services.Archive
{
    public class SignatureDetail
    {
        public bool OtherValidation { get; set; }
        public string SignatureUniqueIdentifier { get; set; }
        public string OCSPAddress { get; set; }
        public byte[] OCSPRequest { get; set; }
        public string CertificateIssuer { get; set; }
        public string CertificateIssuedTo { get; set; }
        public string CertificateSerialNumber { get; set; }
        public DateTime CertificateValidFrom { get; set; }
        public DateTime CertificateValidUntil { get; set; }
        public byte[] CertificateData { get; set; }
        public SignatureHelperSignatureType SignatureType { get; set; }
        public bool? TimestampIsValid { get; set; }
        public string DocumentDescription { get; set; }
        public string DocumentName { get; set; }
        public string DocumentHash { get; set; }
        public bool DocumentModified { get; set; }
        public DateTime SignatureDate { get; set; }
        public SignatureHelperValidation SignatureValidation { get; set; }
        public DateTime? SignatureValidationDate { get; set; }
        public string SignatureData { get; set; }
    }

    public enum SignatureHelperSignatureType
    {
        Invalid,
        XMLDSig,
        XAdES,
        XAdESX,
        PDF
    }

    public enum SignatureHelperValidation
    {
        Valid,
        NotSignature,
        SignatureInvalid,
        CertificateExpired,
        CertificateRevoked,
        CertificateUnknown,
        TSInvalid,
        ValidationError
    }

    /// <summary>State of one PDF signing thread: the hash to sign and the signed byte range.</summary>
    public partial class SignerThreadData
    {
        public string SignerThreadId { get; set; }
        public string SignerThread { get; set; }
        public string Hash { get; set; }
        public string PDFHash { get; set; }
        public DateTime SignatureDate { get; set; }
        public bool IsPDFSignature { get; set; }
        public long StartRange { get; set; }
        public long EndRange { get; set; }
    }
}
