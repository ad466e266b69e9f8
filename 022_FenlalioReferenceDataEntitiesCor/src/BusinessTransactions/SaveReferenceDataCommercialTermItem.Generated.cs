/*
 * Persists one commercial term reference data entity and hands the same object back in
 * Output.SavedItem. Unlike the query transactions, the abstract class here has no ExecuteInternal.
 * It holds the default name, the Input and Output properties and the credit step, while the
 * concrete subclass supplies both the constructors and the save logic. A caller sets
 * Input.ItemToSave and lets the base transaction execute it. Persist is reached through a cast to
 * BaseEntity, and the stored item is exposed through the IReferenceData interface type.
 */
using System.Xml;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
/*Business Transaction SaveReferenceDataCommercialTermItem - BEGIN*/
public abstract class SaveReferenceDataCommercialTermItemBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
{
    

    #region Construction
    /// <summary>
    /// Default name "ReferenceData.Core.SaveReferenceDataCommercialTermItem", and the transaction
    /// is not billable.
    /// </summary>
    public SaveReferenceDataCommercialTermItemBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("ReferenceData.Core.SaveReferenceDataCommercialTermItem", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }

    /// <summary>
    /// Custom name and billing flag go straight to the base.
    /// </summary>
    public SaveReferenceDataCommercialTermItemBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }
    #endregion

    #region Input/Output

    /// <summary>
    /// May be left null. ExecuteInternal then saves nothing and still produces an empty Output.
    /// </summary>
    public SaveReferenceDataCommercialTermItemBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Set by ExecuteInternal. SavedItem stays null whenever there was nothing to save.
    /// </summary>
    public SaveReferenceDataCommercialTermItemBusinessTransactionOuput Output { get; set; }

    #endregion

    #region Credit queue management

    protected override void CreditQueueManagement()
    {
            // Event name is Name plus "Event". A null, empty or whitespace CreditInfoDetail is
            // replaced with UniqueId.ToString().
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name,
                (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail)
            );        
    }

    #endregion
}
/*Business Transaction SaveReferenceDataCommercialTermItem - END*/

/*Business Transaction SaveReferenceDataCommercialTermItem - BEGIN*/
public class SaveReferenceDataCommercialTermItemBusinessTransaction : SaveReferenceDataCommercialTermItemBusinessTransactionGenerated
{
    #region Construction

    public SaveReferenceDataCommercialTermItemBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {
        // The base constructor already called SetEventInfo, so it runs again here.
        SetEventInfo();
    }
    
    /// <summary>
    /// Takes the parent's ApplicationInfo, SessionInfo and ProcessInfo with the default name and
    /// billing off. The parent must not be null.
    /// </summary>
    public SaveReferenceDataCommercialTermItemBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }
    
    public SaveReferenceDataCommercialTermItemBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    #endregion
    #region Execute

    /// <summary>
    /// Output is created before the checks, so callers always get a non-null Output even when Input
    /// or ItemToSave is null.
    /// </summary>
    protected override void ExecuteInternal()
    {
        // Create business transaction output
        this.Output = new SaveReferenceDataCommercialTermItemBusinessTransactionOuput();

        // Save the item
        if ((this.Input != null) && (this.Input.ItemToSave != null))
        {
            ((Fenlalio.CommonLibrary.Entities.BaseEntity)(Input.ItemToSave)).Persist();
            // Assigned only after Persist returns, so if Persist throws, SavedItem stays null. The
            // same object given in Input is handed back, not a new one.
            Output.SavedItem = Input.ItemToSave;
        }
    }
    #endregion

}
/*Business Transaction SaveReferenceDataCommercialTermItem - END*/

/*Business Transaction SaveReferenceDataCommercialTermItem - BEGIN*/
public class SaveReferenceDataCommercialTermItemBusinessTransactionInputGenerated
{
	/// <summary>ItemToSave</summary>
	public Fenlalio.ReferenceData.Entities.Core.CommercialTermRefData ItemToSave { get; set; }
}
/// <summary>
/// Empty subclass that Input is declared with. ItemToSave is a CommercialTermRefData.
/// </summary>
public class SaveReferenceDataCommercialTermItemBusinessTransactionInput : SaveReferenceDataCommercialTermItemBusinessTransactionInputGenerated
{
}
/*Business Transaction SaveReferenceDataCommercialTermItem - END*/

/*Business Transaction SaveReferenceDataCommercialTermItem - BEGIN*/
public class SaveReferenceDataCommercialTermItemBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{
	/// <summary>SavedItem</summary>
	public Fenlalio.ReferenceData.Entities.Core.IReferenceData SavedItem { get; set; }
}
/// <summary>
/// SavedItem is typed as IReferenceData, so callers need a cast to reach CommercialTermRefData
/// members.
/// </summary>
public class SaveReferenceDataCommercialTermItemBusinessTransactionOuput : SaveReferenceDataCommercialTermItemBusinessTransactionOuputGenerated
{
}
/*Business Transaction SaveReferenceDataCommercialTermItem - END*/

}
