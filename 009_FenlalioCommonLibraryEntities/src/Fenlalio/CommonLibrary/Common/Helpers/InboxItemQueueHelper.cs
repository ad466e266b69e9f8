/*
 * Routes inbox item ids to message queues chosen by content class. The queue path and priority
 * come from InboxItemQueueSection, read with a lazily cached IsLocal flag. When the section has no
 * queue, the path falls back to the InboxItemDefaultQueue app setting. SendToQueue absorbs send
 * failures by persisting a failed InboxItemError and logging. SendToQueueWithPath logs and
 * rethrows, so only that method lets callers see the failure.
 */
using System;
using System.Configuration;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Configuration;

namespace Fenlalio.CommonLibrary.Common.Helpers
{
    public static class InboxItemQueueHelper
    {
        private static string Label = "InboxItem";
        /// <summary>
        /// Cache for IsLocal; null means the IsLocalMachine setting has not been read yet.
        /// </summary>
        private static bool? islocal = null;

        private static bool IsLocal
        {
            get
            {
                if (!islocal.HasValue)
                {
                    bool result;
                    // A missing or unparsable IsLocalMachine setting leaves result false, and that
                    // false is then cached for the life of the process.
                    bool.TryParse(ConfigurationManager.AppSettings["IsLocalMachine"], out result);
                    islocal = result;
                }
                return islocal.Value;
            }
        }

        private static string GetQueuePath(string contentClassName)
        {
            string queue = InboxItemQueueSection.GetSection(IsLocal).GetQueue(contentClassName);

            // A null or empty queue from the section falls back to the default queue setting; if
            // that setting is also absent, the returned path is null.
            if (string.IsNullOrEmpty(queue))
            {
                queue = ConfigurationManager.AppSettings["InboxItemDefaultQueue"];
            }

            return queue;
        }

        private static int GetPriority(string contentClassName)
        {
            return InboxItemQueueSection.GetSection(IsLocal).GetPriority(contentClassName);
        }

        public static void SendToQueue(string contentClassName, long id, int priority)
        {
            try
            {
                // The priority actually sent comes from the configuration section; the priority
                // argument is only recorded on the error entity in the catch block.
                MessageQueueHelper.SendMessage(GetQueuePath(contentClassName), id, Label, true, GetPriority(contentClassName));
            }
            catch (Exception e)
            {
                // The exception is not rethrown, so the persisted failed record and the log entry
                // are the only trace of the failure.
                InboxItemError error = new InboxItemError()
                    {
                        IdInboxItem = id,
                        State = ItemErrorStateEnum.Failed,
                        Timestamp = DateTime.Now,
                        ContentClassName = contentClassName,
                        Priority = (ItemPriorityEnum) priority,
                    };

                error.Persist();
                
                LogHelper.Instance.Error(String.Format("InboxItemId : {0} - {1}",id, e));                
            }

        }

        public static void SendToQueueWithPath(string pathQueue, long id, int priority)
        {
            try
            {
                MessageQueueHelper.SendMessage(pathQueue, id, Label, true, priority);
            }
            catch (Exception e)
            {
                LogHelper.Instance.Error(String.Format("InboxItemId : {0} - {1}", id, e));
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }

        }

    }
}
