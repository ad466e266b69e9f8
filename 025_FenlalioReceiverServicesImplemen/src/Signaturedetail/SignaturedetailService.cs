/*
 * Concrete Signaturedetail service; it adds nothing to SignaturedetailServiceGenerated.
 */
namespace Fenlalio.Receiver.Services.Implementation.Signaturedetail {
    public class SignaturedetailService : Fenlalio.Receiver.Services.Implementation.Signaturedetail.SignaturedetailServiceGenerated {

    }
}
