using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Use this Generated class for internal properties or methods that don't need to be in the final Business transaction class
    public abstract class SaveFenlalioLostSessionBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults the name to the lost-session logging event and marks the transaction as not
        /// billable.
        /// </summary>
        public SaveFenlalioLostSessionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.SaveFenlalioLostSession", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }


        public SaveFenlalioLostSessionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// ListOfSaveFenlalioLostSessionLogs is passed to the save call; any failure there is
        /// caught and reported in ErrorList.
        /// </summary>
        public SaveFenlalioLostSessionBusinessTransactionInput Input { get; set; }
        public SaveFenlalioLostSessionBusinessTransactionOuput Output { get; set; }
    }
}
