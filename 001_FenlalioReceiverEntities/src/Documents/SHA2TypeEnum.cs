/*
 * SHA-2 digest sizes selectable here: 256, 384 or 512 bits.
 */
namespace Fenlalio.Receiver.Entities.Documents
{
    public enum SHA2TypeEnum
    {
        SHA256,
        SHA384,
        SHA512
    }
}
