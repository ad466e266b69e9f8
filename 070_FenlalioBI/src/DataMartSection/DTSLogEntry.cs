/*
 * Holds the part of one SSIS log call that is kept: the event name, source name, message text, and
 * start and end times, exposed as read-only properties.
 */
using System;

namespace Fenlalio.BI.DataMartSection
{
    internal class DTSLogEntry
    {
        /// <summary>
        /// These are set only in the constructor and have no setters, so an entry never changes
        /// after it is created.
        /// </summary>
        private string eventName;
        private string sourceName;
        private string messageText;
        private DateTime startTime;
        private DateTime endTime;

        /// <summary>
        /// Takes the full log call signature so DTSLog can pass its arguments straight through, but
        /// the computer, operator, GUIDs, data code and bytes are dropped.
        /// </summary>
        public DTSLogEntry(string eventName, string computerName, string operatorName, string sourceName, string sourceGuid, string executionGuid, string messageText, DateTime startTime, DateTime endTime, int dataCode, ref byte[] dataBytes)
        {
            this.eventName = eventName;
            this.sourceName = sourceName;
            this.messageText = messageText;
            this.startTime = startTime;
            this.endTime = endTime;
        }

        public string EventName
        {
            get
            {
                return this.eventName;
            }
        }

        public string MessageText
        {
            get
            {
                return this.messageText;
            }
        }

        public DateTime StartTime
        {
            get
            {
                return this.startTime;
            }
        }

        public DateTime EndTime
        {
            get
            {
                return this.endTime;
            }
        }

        public string SourceName
        {
            get
            {
                return this.sourceName;
            }
        }


    }
}
