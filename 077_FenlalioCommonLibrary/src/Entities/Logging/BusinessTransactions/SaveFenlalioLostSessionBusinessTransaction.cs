/*
 * Saves the FenlalioLostSession records in Input.ListOfSaveFenlalioLostSessionLogs through one
 * repository call. Each run builds a fresh Output whose ErrorList starts empty, so callers can
 * test its count instead of checking for null. A thrown exception, including one from a null
 * Input, has its message added to ErrorList and is not rethrown.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class SaveFenlalioLostSessionBusinessTransaction : SaveFenlalioLostSessionBusinessTransactionGenerated
    {
        public SaveFenlalioLostSessionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public SaveFenlalioLostSessionBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SaveFenlalioLostSessionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
            Output = new SaveFenlalioLostSessionBusinessTransactionOuput();
            // Created before the try, so the catch can always add to it.
            Output.ErrorList = new CustomList<string>();
            try
            {
                FenlalioLostSessionGenerated.Repository.Save(Input.ListOfSaveFenlalioLostSessionLogs);
            }
            catch (Exception ex)
            {
                Output.ErrorList.Add(ex.Message);
                // Each error is both returned to the caller and written through the shared
                // LogHelper instance.
                LogHelper.Instance.Error(ex);
            }

        }


    }
}
