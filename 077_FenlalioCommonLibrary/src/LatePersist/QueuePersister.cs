/*
 * Sends items to a message queue instead of writing files; a single item is wrapped in a
 * one-element list, so both AddSync overloads share the same send path.
 */
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.LatePersist
{
    public class QueuePersister : Persister
    {
        /// <summary>
        /// Read once from application settings when the type is first used, and shared by every
        /// instance.
        /// </summary>
        private static string queueName = ConfigurationManager.AppSettings["BTLogMessageQueue"];

        public override void AddSync(object item)
        {
            var list = new List<object>() { item };
            SendMessages(list);
        }
        public override void AddSync(List<object> items)
        {
            SendMessages(items);
        }

        private static void SendMessages(List<object> items)
        {
            MessageQueueHelper.CreateQueue(queueName);
            MessageQueueHelper.SendAllMessages(queueName, items, "BtLog", true);
        }
    }
}
