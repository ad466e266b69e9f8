/*
 * Bidder views numbered 0 to 4; Deprecated is pinned at 6, leaving 5 unassigned.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum RequestViewBuyerSideBiddersEnum
    {
        All,
        Invited,
        Interested,
        RegisterToReply,
        Replied,
        Deprecated = 6
    }
}
