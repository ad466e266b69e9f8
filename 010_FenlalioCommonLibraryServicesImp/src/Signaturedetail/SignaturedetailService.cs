/*
 * Instantiable signature detail service with no members of its own; its one operation,
 * InitSignatureDetailModel, runs as inherited from the generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Signaturedetail
{
    public class SignaturedetailService : SignaturedetailServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail.ISignaturedetailService
    {
        public SignaturedetailService()
        {
        }
    }
}
