/*
 * Sends outbox item ids to message queues whose path and priority come from a configuration
 * section chosen by whether the machine is flagged as local. SendToQueue works out the queue from
 * the content class name. When sending fails, it logs the error and persists a Failed
 * OutboxItemError record instead of throwing. SendToQueueWithPath sends to an explicit path and
 * rethrows after logging.
 */
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Common.Helpers
{
    public static class OutboxItemQueueHelper
    {
        /// <summary>
        /// Label put on every message sent by either send method.
        /// </summary>
        private static string Label = "OutboxItem";
        /// <summary>
        /// Cache for IsLocal; it stays null until the first read.
        /// </summary>
        private static bool? islocal = null;

        private static bool IsLocal
        {
            get
            {
                // Reads the IsLocalMachine setting once per process. A missing or unparsable value
                // leaves local false, and that false is cached as well.
                if (!islocal.HasValue)
                {
                    Boolean local;
                    Boolean.TryParse(ConfigurationManager.AppSettings["IsLocalMachine"], out local);
                    islocal = local;
                }

                return islocal.Value;
            }
        }

        private static string GetQueuePath(string contentClassName)
        {
            string queue = Configuration.OutboxItemQueueSection.GetSection(IsLocal)
                .GetQueue(contentClassName);

            // If the section has no queue for this content class (null or empty), the
            // OutboxItemDefaultQueue app setting is used instead.
            if (String.IsNullOrEmpty(queue))
                queue = ConfigurationManager.AppSettings["OutboxItemDefaultQueue"];

            return queue;
        }

        private static int GetPriority(string contentClassName)
        {
            return Configuration.OutboxItemQueueSection.GetSection(IsLocal)
                .GetPriority(contentClassName);
        }

        /// <summary>
        /// The priority argument is only stored on the error record. The queue priority comes from
        /// the content class and data through GetPriority.
        /// </summary>
        public static void SendToQueue(string contentClassName, string contentData, long id, int priority)
        {
            try
            {
                int queuePriority = GetPriority(contentClassName, contentData);
                MessageQueueHelper.SendMessage(GetQueuePath(contentClassName), id, Label, true, queuePriority);
            }
            catch (Exception ex)
            {
                // Failures are swallowed: after logging, a Failed OutboxItemError is persisted
                // with the caller's priority cast to ItemPriorityEnum.
                LogHelper.Instance.Error(string.Format("OutboxItemId {0} - {1}", id, ex.ToString()));
                Fenlalio.CommonLibrary.Entities.Communications.OutboxItemError error = new Fenlalio.CommonLibrary.Entities.Communications.OutboxItemError();
                error.IdOutboxItem = id;
                error.State = Fenlalio.CommonLibrary.Entities.Communications.ItemErrorStateEnum.Failed;
                error.Timestamp = DateTime.Now;
                error.ContentClassName = contentClassName;
                error.Priority = (Fenlalio.CommonLibrary.Entities.Communications.ItemPriorityEnum)priority;
                error.Persist();
            }
        }

        /// <summary>
        /// Overload used by SendToQueue; when the payload is not a special case, it falls back to
        /// the configured priority for the content class.
        /// </summary>
        private static int GetPriority(string contentClassName, string contentData)
        {
            //Check if need to give priority
            bool isBundleFinishNotification = contentClassName == "FenlalioReceiver" && contentData != null && contentData.StartsWith("FINISHBUNDLE:");
            // "FINISHBUNDLE:" payloads for FenlalioReceiver always get queue priority 3, whatever
            // the configuration says.
            if (isBundleFinishNotification)
                return 3;

            return GetPriority(contentClassName);
        }
        /// <summary>
        /// Unlike SendToQueue, no configuration is read here, and errors reach the caller after
        /// logging.
        /// </summary>
        public static void SendToQueueWithPath(string pathQueue, long id, int priority)
        {
            try
            {
                MessageQueueHelper.SendMessage(pathQueue, id, OutboxItemQueueHelper.Label, true, priority);
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(string.Format("OutboxItemId {0} - {1}", id, ex.ToString()));
                throw;
            }
        }
    }
}
