/*
 * Declares the concrete transaction for listing message queue items, plus its input and output
 * records. The transaction class adds only constructors over its generated base. A caller fills a
 * MessageQueueItemGetAllBusinessTransactionInput and reads the resulting
 * CustomList<MessageQueueItem> from QueryResult on the output.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class MessageQueueItemGetAllBusinessTransaction : MessageQueueItemGetAllBusinessTransactionGenerated
    {
        public MessageQueueItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs this as a child of another transaction by reusing the parent's application, session
        /// and process info through the three-argument base constructor. The parent is dereferenced
        /// in the base call, so a null parent throws NullReferenceException before any base work
        /// starts.
        /// </summary>
        public MessageQueueItemGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public MessageQueueItemGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class MessageQueueItemGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so null means the caller did not choose either way.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

    public class MessageQueueItemGetAllBusinessTransactionInput : MessageQueueItemGetAllBusinessTransactionInputGenerated
    {
    }

    public class MessageQueueItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<MessageQueueItem> QueryResult { get; set; }

    }

    public class MessageQueueItemGetAllBusinessTransactionOuput : MessageQueueItemGetAllBusinessTransactionOuputGenerated
    {
    }
}
