/*
 * Acknowledgement kinds numbered None 0 to NoActivity 23; Sent (5) and SENT (12) are distinct
 * members, so parsing a name must keep its case to pick the intended one.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum AcknowledgeTypeEnum
    {
        None,
        Delivered,
        Processed,
        Successful,
        AsyncExecution,
        Sent,
        FullAcknowledge,
        NoAcknowledge,
        Confirmed,
        SendAsynchronousSuccess,
        NonDelivered,
        ACK,
        SENT,
        Read,
        Manual,
        AtDelivery,
        ParsedWithoutErrors,
        SameProtocol,
        Complete,
        DeliveredSuccessfully,
        Delivery,
        NotSent,
        ReliableAcknowledgement,
        NoActivity
    }
}
