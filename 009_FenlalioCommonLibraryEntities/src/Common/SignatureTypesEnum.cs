/*
 * Signature kinds: DigitalSignature is 0 and default, RemoteSignature 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum SignatureTypesEnum
    {
        DigitalSignature,
        RemoteSignature
    }
}
