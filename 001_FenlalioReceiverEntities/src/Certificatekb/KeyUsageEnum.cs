/*
 * Certificate key usages and extended purposes, from email protection and TLS authentication to
 * code, certificate and document signing.
 */
namespace Fenlalio.Receiver.Entities.Certificatekb
{
    public enum KeyUsageEnum
    {
        SecureEmail,
        ClientAuthentication,
        ServerAuthentication,
        CodeSigning,
        CertificateSigning,
        OffLinePELDAVELSigning,
        PELDAVELSigning,
        DigitalSignature,
        KeyAgreement,
        NonRepudiation,
        DocumentSigning,
        KeyEncipherment
    }
}
