/*
 * Adds constructors only, so running it uses the generated ExecuteInternal. That method pages by
 * default from StartIdx 1 to the DefaultGridPageSize app setting, orders by version date unless
 * PerpectiveName is "AllSentenceGroups", and loads matching groups plus the user's folders.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
  public class InitSentenceGroupManagementModelBusinessTransaction : InitSentenceGroupManagementModelBusinessTransactionGenerated
  {
    #region Constructors    
    #region Public Constructors
    public InitSentenceGroupManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Takes the application, session and process context from the parent transaction.
    /// </summary>
    public InitSentenceGroupManagementModelBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public InitSentenceGroupManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    #endregion
    #endregion
  }
}
