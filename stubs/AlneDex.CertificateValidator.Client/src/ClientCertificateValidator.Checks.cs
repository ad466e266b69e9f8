// Stand-in for the AlneDex CertificateValidator client, the certificate checks called by part 031
// (MvcBase: document and message signing): the validation service is not available here, so each
// check throws InvalidOperationException.
using System;

namespace AlneDex.CertificateValidator.Client
{
    public partial class ClientCertificateValidator
    {
        private static InvalidOperationException ServiceUnavailable(string operation)
        {
            return new InvalidOperationException("The AlneDex certificate validation service is not available in this deployment (ClientCertificateValidator." + operation + ").");
        }

        public BusinessCertificate PreValidatecertificate(byte[] certificateData, string userCode, string companyCode)
        {
            throw ServiceUnavailable("PreValidatecertificate");
        }

        public BusinessCertificate ValidateCertificate(byte[] certificateData, string deviceData, string userCode, string companyCode)
        {
            throw ServiceUnavailable("ValidateCertificate");
        }

        public BusinessCertificate ValidateCertificate(byte[] certificateData, string deviceData, byte[] ocspRequestData, string userCode, string companyCode)
        {
            throw ServiceUnavailable("ValidateCertificate");
        }
    }
}

namespace AlneDex.CertificateValidator.Client
{
    /// <summary>Outcome of a certificate check or signing step, as reported to the signing page.</summary>
    public enum DigitalSignResult
    {
        None,
        ValidCertificate,
        ValidCertificateAndDataSigned,
        InvalidCertificate,
        UnknownCertificate,
        RecognizedCertificate,
        UnrecognizedCertificate,
        IrrelevantCertificate
    }
}
