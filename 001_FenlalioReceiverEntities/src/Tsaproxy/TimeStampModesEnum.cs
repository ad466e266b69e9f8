/*
 * Time-stamp modes: Internal (0) or External (1).
 */
namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    public enum TimeStampModesEnum
    {
        Internal,
        External
    }
}
