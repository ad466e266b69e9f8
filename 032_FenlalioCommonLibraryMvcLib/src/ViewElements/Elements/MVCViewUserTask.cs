/*
 * Enums for a user task's state (open, closed or canceled) and its kind.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum UserTaskStateEnum
    {
        Open,
        Closed,
        Canceled
    }
    public enum UserTaskTypeEnum
    {
        Call,
        Email,
        Meeting,
        Approval,
        Other
    }
}
