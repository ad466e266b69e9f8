/*
 * Message queue kinds; Email, value 0, is the only member.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum MessageQueueTypeEnum
    {
        Email
    }
}
