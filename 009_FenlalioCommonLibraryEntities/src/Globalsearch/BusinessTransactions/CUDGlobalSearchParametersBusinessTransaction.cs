/*
 * Adds only constructors to the generated base for global search parameters; each one forwards the
 * transaction context to the base and then calls SetEventInfo once more.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    /// Class that represents a local business transaction.
    /// </summary>
    public class CUDGlobalSearchParametersBusinessTransaction : CUDGlobalSearchParametersBusinessTransactionGenerated
    {

      public CUDGlobalSearchParametersBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
      { 
        SetEventInfo();
      }

      /// <summary>
      /// Takes the parent transaction's application, session and process info, so a nested run
      /// shares its context; a null parent throws before the base constructor runs.
      /// </summary>
      public CUDGlobalSearchParametersBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
      {
        SetEventInfo();
      }
        

        public CUDGlobalSearchParametersBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
