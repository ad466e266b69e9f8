/*
 * Whether time-stamp input is raw Data (0) or a Base64 Hash (1).
 */
namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    public enum TsaDataTypeEnum
    {
        Data,
        Hash
    }
}
