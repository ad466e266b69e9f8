/*
 * Plan states numbered 0 (Pending) to 6 (Adhoc) in declaration order.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum PlanStateEnum
    {
        Pending,
        Confirmed,
        Received,
        PartiallyReceived,
        Planned,
        Canceled,
        Adhoc
    }
}
