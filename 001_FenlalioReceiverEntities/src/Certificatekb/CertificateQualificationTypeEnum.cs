/*
 * Certificate qualification kinds; Unknown aliases None, both having value 3.
 */
namespace Fenlalio.Receiver.Entities.Certificatekb
{
    public enum CertificateQualificationTypeEnum
    {
        Normal,
        Qualified,
        Representative,
        None,
        Unknown = None
    }
}
