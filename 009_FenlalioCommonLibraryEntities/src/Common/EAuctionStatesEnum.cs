/*
 * E-auction states numbered 0 to 6, ReadyToStart being the default.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum EAuctionStatesEnum
    {
        ReadyToStart,
        Start,
        Pause,
        Restart,
        Finish,
        Cancel,
        Deprecated
    }
}
