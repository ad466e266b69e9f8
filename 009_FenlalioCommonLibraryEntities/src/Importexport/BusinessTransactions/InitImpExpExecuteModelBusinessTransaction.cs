using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
/// <summary>
/// Extends the generated execute model with a lookup of configurations for the object.
/// </summary>
public class InitImpExpExecuteModelBusinessTransaction : InitImpExpExecuteModelBusinessTransactionGenerated
{
    /// <summary>
    /// <p>Initializes a new instance of InitImpExpExecuteModelBusinessTransaction decending from the given applicationInfo, sessionInfo and processInfo.</p>
    /// </summary>
    /// <param name="applicationInfo">the application informatiÃ¡on.</param>
    /// <param name="sessionInfo">the user session informatiÃ¡on.</param>
    /// <param name="processInfo">the Business Process informatiÃ¡on.</param>
   public InitImpExpExecuteModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
   {
       // Repeats the event setup after the base constructor has done it.
       SetEventInfo();
    }

    /// <summary>
    /// <p>Initializes a new instance of InitImpExpExecuteModelBusinessTransaction as a sub business transaction of the given parent business transaction.</p>
    /// </summary>
    /// <param name="parent">the parent business transaction.</param>
    public InitImpExpExecuteModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        // The parent supplies the context, while the name stays the generated default.
        SetEventInfo();
    }
    
    /// <summary>
    /// <p>Initializes a new instance of InitImpExpExecuteModelBusinessTransactionGenerated with the given business transaction information.</p>
    /// </summary>
    /// <param name="btName">the business transaction name.</param>
    /// <param name="applicationInfo">the application informatã ão.</param>
    /// <param name="sessionInfo">the user session informatã ão.</param>
    /// <param name="processInfo">the Business Process informatã ão.</param>
    public InitImpExpExecuteModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        // Event info follows the name passed in.
        SetEventInfo();
    }

    /// <summary>
	/// Executes the intended functionality of the modal. 
    /// </summary>
protected override void ExecuteInternal() {
            // Must run first, because it creates Output; the assignments below would fail on a
            // null output otherwise.
            base.ExecuteInternal();
            //Get object list filtered by name
            if (!string.IsNullOrEmpty(Input.ObjectName))
            {
                // When ObjectName is null or empty, ConfigurationList stays null rather than
                // empty, so the dialog has to handle null.
                Output.ConfigurationList = ImpExpConfigGenerated.Repository.GetImpExpConfigsByObjectName(Input.ObjectName);
            }

            // These values are always set, whatever the input.
            Output.SignatureType = "None";
            // The storage type is fixed to Temp for every run of this dialog.
            Output.StorageType = "Temp";
}
}

}
