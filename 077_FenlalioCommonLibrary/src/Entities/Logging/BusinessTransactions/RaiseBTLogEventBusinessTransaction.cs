/*
 * Stamps each BTLog in Input.ListOfBTLogs with an event type and number looked up by its Name,
 * then saves the whole list in one repository call. The caller sets Input before running, and each
 * run builds a fresh Output. Any exception, including one from a null Input or list, is caught,
 * and its message becomes the single entry in Output.ErrorList. On success ErrorList stays null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Collections.Generic;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class RaiseBTLogEventBusinessTransaction : RaiseBTLogEventBusinessTransactionGenerated
    {

        public RaiseBTLogEventBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public RaiseBTLogEventBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public RaiseBTLogEventBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


        public override bool ShouldCreateLog
        {
            get { return false; }
        }
        protected override void ExecuteInternal()
        {
            Output = new RaiseBTLogEventBusinessTransactionOuput();


            try
            {

                foreach (var item in Input.ListOfBTLogs)
                {
                    KeyValuePair<int, string> value;
                    // A name missing from the mapping leaves value at its default, so EventNumber
                    // becomes 0 and EventType becomes null.
                    BusinessTransaction.EventTypeMapping.TryGetValue(item.Name, out value);

                    item.EventType = value.Value;
                    item.EventNumber = value.Key;
                }

                // Runs only after every item is stamped. A failure partway through the loop skips
                // the save, but the earlier items stay changed.
                BTLogGenerated.Repository.Save(Input.ListOfBTLogs);
            }
            catch (Exception ex)
            {
                if (Output.ErrorList == null)
                    Output.ErrorList = new CustomList<string>();

                Output.ErrorList.Add(ex.Message);
            }

        }
    }
}
