/*
 * Membership states: Member is 0 and default, then Pending, Rejected, Cancelled.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum MembershipStateEnum
    {
        Member,
        Pending,
        Rejected,
        Cancelled
    }
}
