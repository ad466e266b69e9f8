/*
 * Receipt event kinds; Submission, value 0, is the only member.
 */
namespace Fenlalio.Receiver.Entities.Core
{
    public enum ReceiptEventEnum
    {
        Submission
    }
}
