/*
 * Adds type-based queries to a list of IMessage entries, mainly to detect errors and to gather
 * error texts one per line.
 */
using System;
using System.Text;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Messages
{
    [Serializable()]
    public class MessageCollection : CustomList<IMessage>
    {
        public bool HasErrors()
        {
            return this.HasMessagesWithType(MessageType.Error);
        }

        public bool HasMessagesWithType(MessageType msgType)
        {
            return this.Exists(inMsg => inMsg.MessageType == msgType);
        }

        /// <summary>
        /// Returns the builder rather than a string, so callers can keep appending. Each error text
        /// is followed by a newline, a null Text adds a bare newline, and a collection without
        /// errors yields an empty builder.
        /// </summary>
        public StringBuilder GetAllErrors()
        {
            StringBuilder sb = new StringBuilder();
           
            CustomList<IMessage> errors = this.FindAll(inMsg => inMsg.MessageType == MessageType.Error);
            
            if (errors.Count > 0)
            {
                foreach (IMessage error in errors)
                {
                    sb.AppendLine(error.Text);
                }
            }

            return sb;
        }
    }
}
