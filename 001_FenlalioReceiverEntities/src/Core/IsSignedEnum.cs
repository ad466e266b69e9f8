/*
 * Signing state: fully signed, unsigned or partially signed.
 */
namespace Fenlalio.Receiver.Entities.Core
{
    public enum IsSignedEnum
    {
        Yes,
        No,
        Partial
    }
}
