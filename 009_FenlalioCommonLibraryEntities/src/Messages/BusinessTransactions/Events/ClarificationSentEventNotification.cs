/*
 * A concrete clarification-sent notification that adds nothing to its generated base and passes
 * the application, session and process context and the send-message transaction straight through.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.Events
{
    public class ClarificationSentEventNotification : ClarificationSentEventNotificationGenerated
    {
        public ClarificationSentEventNotification(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, SendMessageBusinessTransaction bt)
        : base(applicationInfo, sessionInfo, processInfo, bt)
        {
        }
    }
}
