/*
 * Collects error messages passed through the SSIS runtime logging interface into an in-memory
 * list, which callers can enumerate afterwards as DTSLogEntry objects.
 */
using Microsoft.SqlServer.Dts.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.BI.DataMartSection
{
    internal class DTSLog: IDTSLogging, IEnumerable
    {
        private List<DTSLogEntry> entries = new List<DTSLogEntry>();
        public bool Enabled
        {
            get
            {
                return true;
            }
        }

        public bool[] GetFilterStatus(ref string[] eventNames)
        {
            // Returns a one-element array no matter how many event names are passed in.
            bool[] j = new bool[] { true };
            return j;
        }

        public void Log(string eventName, string computerName, string operatorName, string sourceName, string sourceGuid, string executionGuid, string messageText, DateTime startTime, DateTime endTime, int dataCode, ref byte[] dataBytes)
        {
            // Keeps only non-blank messages that contain "error" in any letter case, and skips any
            // message whose text exactly equals a stored one, so a repeated error appears once.
            if (!string.IsNullOrWhiteSpace(messageText) && messageText.ToLower().Contains("error") && !entries.Exists(le => le.MessageText.Equals(messageText)))
                entries.Add(new DTSLogEntry(eventName, computerName, operatorName, sourceName, sourceGuid, executionGuid, messageText, startTime, endTime, dataCode, ref dataBytes));
        }
        public IEnumerator GetEnumerator()
        {
            return entries.GetEnumerator();
        }

    }
}
