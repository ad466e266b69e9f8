/*
 * Wraps MSMQ queues for sending and receiving binary-formatted messages. Every send first creates
 * the queue if it is missing, so callers never need to create queues beforehand. Batches are sent
 * as one message holding a list; if that send fails and the serialized body is over the chunk
 * size, the list is split in halves and retried recursively. Receive and remove report MSMQ
 * failures through an out error string instead of throwing, and a timeout yields no error text.
 */
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Messaging;

    public static class MessageQueueHelper
    {
        /// <summary>
        /// Byte threshold of the serialized body above which a failed batch send is split instead
        /// of rethrown.
        /// </summary>
        private static  long chunkSize = 4096000;

        public static void CreateQueue(string queuePath)
        {
            if (!MessageQueue.Exists(queuePath))
                MessageQueue.Create(queuePath);
        }

        /// <summary>
        /// Maps 0 to Lowest, 2 to High, and every other value, including 1 and negatives, to
        /// Normal.
        /// </summary>
        private static MessagePriority GetPriority(int priority)
        {
            switch (priority)
            {
                case 0:
                    return MessagePriority.Lowest;
                case 2:
                    return MessagePriority.High;
                default:
                    return MessagePriority.Normal;
            }
        }

        public static void SendMessage(string queuePath, object obj2Send, string messageLabel, bool? recoverable = null, int? priority = null)
        {
            CreateQueue(queuePath);

            MessageQueue msgQ = new MessageQueue(queuePath);
            Message m = new Message();
            // Messages are recoverable only when true is passed; null or false keeps the MSMQ
            // default.
            if (recoverable.HasValue && recoverable.HasValue && recoverable.Value)
            {
                m.Recoverable = true;
            }
            m.Body = obj2Send;
            m.Label = messageLabel;
            if (priority.HasValue)
            {
                m.Priority = GetPriority(priority.Value);
            }
            // Binary formatting must match the formatter set on the receiving queue in
            // ReceiveMessage and RemoveMessageFromQueue.
            m.Formatter = new BinaryMessageFormatter();
            msgQ.Send(m);
        }

        public static void SendAllMessages(string queuePath, List<object> obj2Send, string messageLabel, bool recoverable)
        {
            CreateQueue(queuePath);

            MessageQueue msgQ = new MessageQueue(queuePath);
            Message m = new Message();
            if (recoverable)
                m.Recoverable = true;
            m.Body = obj2Send;
            m.Label = messageLabel;
            m.Formatter = new BinaryMessageFormatter();
            try
            {
                msgQ.Send(m);
            }
            catch(Exception ex)
            {
                // The error is rethrown when there is no body stream, the body is at most
                // chunkSize bytes, or the list has fewer than two items, so recursion stops at
                // single-item messages.
                if (m.BodyStream == null || (m.BodyStream != null && m.BodyStream.Length <= chunkSize) || obj2Send.Count < 2)
                    throw ex;
                // For example, 5 items split into ranges of 2 and 3; each half is sent, and split
                // again if needed, on its own.
                int half = obj2Send.Count / 2;
                SendAllMessages(queuePath, obj2Send.GetRange(0, half), messageLabel, recoverable);
                SendAllMessages(queuePath, obj2Send.GetRange(half, obj2Send.Count - half), messageLabel, recoverable);
            }

        }

        public static Message ReceiveMessage(string queuePath, int time2Wait, out string errorMessage)
        {
            errorMessage = null;
            MessageQueue msgQ = new MessageQueue(queuePath);
            msgQ.Formatter = new BinaryMessageFormatter();
            Message resultMessage = null;
            // Zero or negative waits become TimeSpan.Zero, which checks the queue once without
            // waiting.
            TimeSpan wait = TimeSpan.Zero;
            if (time2Wait > 0)
            {
                wait = new TimeSpan(0, 0, time2Wait);
            }
            try
            {
                resultMessage = msgQ.Receive(wait);
            }
            catch (MessageQueueException mqe)
            {
                // A timeout means the queue was empty, so null is returned with no error message;
                // other queue errors return null with the exception text.
                if (mqe.MessageQueueErrorCode != MessageQueueErrorCode.IOTimeout) //Timeout
                {
                    errorMessage = mqe.Message;
                }
            }

            return resultMessage;

        }

        public static void RemoveMessageFromQueue(string queuePath, string messageId, out string errorMessage)
        {
            errorMessage = null;
            MessageQueue msgQ = new MessageQueue(queuePath);
            msgQ.Formatter = new BinaryMessageFormatter();

            try
            {
                // Receiving by ID takes the message off the queue; the returned message itself is
                // discarded.
                msgQ.ReceiveById(messageId);
            }
            catch (MessageQueueException mqe)
            {
                if (mqe.MessageQueueErrorCode != MessageQueueErrorCode.IOTimeout) //Timeout
                {
                    errorMessage = mqe.Message;
                }
            }

        }

    }
}
