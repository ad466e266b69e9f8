/*
 * Concrete Certificatekb service; its four operations, three lookups and CUDBusinessCertificate,
 * all come from the generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
    public class CertificatekbService : CertificatekbServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ICertificatekbService
    {
        public CertificatekbService()
        {
        }
    }
}
