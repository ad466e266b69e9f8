/*
 * Distinguishes ordinary certificates (0) from certificate-authority certificates (1).
 */
namespace Fenlalio.Receiver.Entities.Certificatekb
{
    public enum CertificateTypeEnum
    {
        Normal,
        CA
    }
}
