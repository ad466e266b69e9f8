/*
 * Contract notice states with explicit integer values; gaps such as 10 to 50 leave unused integers
 * for new states.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum ContractNoticeStateEnum
    {
        // Deprecated states
        DoNotUse = 0,

        // System states
        WaitingToFinishPublish = 9,
        WaitingPublish = 10,

        // User Defined states
        Published = 50,
        ClosedForReplies = 60,
        Awarded = 70,
        Canceled = 100,
        Deprecated = 210
    }
}
