using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
/// <summary>
/// Custom layer over the generated transaction. It keeps the generated search behaviour and only
/// adds constructors.
/// </summary>
public class InitImpExpConfigManagementModelBusinessTransaction : InitImpExpConfigManagementModelBusinessTransactionGenerated
{
    /// <summary>
    /// <p>Initializes a new instance of InitImpExpConfigManagementModelBusinessTransaction decending from the given applicationInfo, sessionInfo and processInfo.</p>
    /// </summary>
    /// <param name="applicationInfo">the application informatiÃ¡on.</param>
    /// <param name="sessionInfo">the user session informatiÃ¡on.</param>
    /// <param name="processInfo">the Business Process informatiÃ¡on.</param>
   public InitImpExpConfigManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
   {
       // SetEventInfo also runs in the base constructor; this second call repeats it after this
       // type's construction is complete.
       SetEventInfo();
    }

    /// <summary>
    /// <p>Initializes a new instance of InitImpExpConfigManagementModelBusinessTransaction as a sub business transaction of the given parent business transaction.</p>
    /// </summary>
    /// <param name="parent">the parent business transaction.</param>
    public InitImpExpConfigManagementModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        // A sub-transaction shares its parent's application, session and process info but takes
        // the default transaction name.
        SetEventInfo();
    }
    
    /// <summary>
    /// <p>Initializes a new instance of InitImpExpConfigManagementModelBusinessTransactionGenerated with the given business transaction information.</p>
    /// </summary>
    /// <param name="btName">the business transaction name.</param>
    /// <param name="applicationInfo">the application informatã ão.</param>
    /// <param name="sessionInfo">the user session informatã ão.</param>
    /// <param name="processInfo">the Business Process informatã ão.</param>
    public InitImpExpConfigManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        // The name and billable flag are passed on unchanged, so event info reflects the caller's
        // values.
        SetEventInfo();
    }
}

}
