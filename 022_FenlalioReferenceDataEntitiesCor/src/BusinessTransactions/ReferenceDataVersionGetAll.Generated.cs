/*
 * Returns every reference data version record as a list in Output.QueryResult. The abstract class
 * defines the default name, the Input and Output properties, the repository call and the credit
 * step. The concrete subclass only adds constructors, including one that copies context from a
 * parent transaction. The single input, the nullable GetAuditFields flag, is handed to the
 * repository unchanged. Input must be assigned before execution, and each execution replaces
 * Output with a new instance.
 */
using System;
using System.Xml;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
/*Business Transaction ReferenceDataVersionGetAll - BEGIN*/
public abstract class ReferenceDataVersionGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
{
    

    #region Construction
    /// <summary>
    /// Fixes the name "ReferenceData.Core.ReferenceDataVersionGetAll" and passes false for
    /// isBillable.
    /// </summary>
    public ReferenceDataVersionGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("ReferenceData.Core.ReferenceDataVersionGetAll", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }

    /// <summary>
    /// Overload for a custom name or a billable run. Both values are passed through unchecked.
    /// </summary>
    public ReferenceDataVersionGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }
    #endregion

    #region Input/Output

    /// <summary>
    /// ExecuteInternal reads Input.GetAuditFields without a null check, so Input must be set first
    /// or a NullReferenceException follows.
    /// </summary>
    public ReferenceDataVersionGetAllBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Rebuilt from scratch on each execution.
    /// </summary>
    public ReferenceDataVersionGetAllBusinessTransactionOuput Output { get; set; }

    #endregion
    
    #region Execute

    protected override void ExecuteInternal()
    {
        // Create business transaction output
        this.Output = new ReferenceDataVersionGetAllBusinessTransactionOuput();

        // The three states of GetAuditFields (true, false, null) reach GetAll as they are. Its
        // list result, empty or null, is assigned directly.
        Output.QueryResult = Fenlalio.ReferenceData.Entities.Core.ReferenceDataVersionGenerated.Repository.GetAll(Input.GetAuditFields);                                     
    }
    
    #endregion

    #region Credit queue management

    protected override void CreditQueueManagement()
    {
            // Name plus "Event" names the event. A blank or whitespace CreditInfoDetail is
            // replaced by UniqueId.ToString(), while "ABC" would be sent as "ABC".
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
/*Business Transaction ReferenceDataVersionGetAll - END*/

/*Business Transaction ReferenceDataVersionGetAll - BEGIN*/
public class ReferenceDataVersionGetAllBusinessTransaction : ReferenceDataVersionGetAllBusinessTransactionGenerated
{
    #region Construction

    public ReferenceDataVersionGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {
        // The base constructor has already called SetEventInfo, so this makes a second call.
        SetEventInfo();
    }
    
    /// <summary>
    /// Uses the parent's application, session and process info with the default name and no
    /// billing. The parent must be non-null.
    /// </summary>
    public ReferenceDataVersionGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }
    
    public ReferenceDataVersionGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    #endregion
}
/*Business Transaction ReferenceDataVersionGetAll - END*/

/*Business Transaction ReferenceDataVersionGetAll - BEGIN*/
public class ReferenceDataVersionGetAllBusinessTransactionInputGenerated
{
	/// <summary>GetAuditFields</summary>
	public Nullable<bool> GetAuditFields { get; set; }
}
/// <summary>
/// Empty subclass that Input is declared with.
/// </summary>
public class ReferenceDataVersionGetAllBusinessTransactionInput : ReferenceDataVersionGetAllBusinessTransactionInputGenerated
{
}
/*Business Transaction ReferenceDataVersionGetAll - END*/

/*Business Transaction ReferenceDataVersionGetAll - BEGIN*/
public class ReferenceDataVersionGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{
	/// <summary>Result</summary>
	public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Entities.Core.ReferenceDataVersion> QueryResult { get; set; }
}
/// <summary>
/// Output type whose QueryResult lists ReferenceDataVersion records.
/// </summary>
public class ReferenceDataVersionGetAllBusinessTransactionOuput : ReferenceDataVersionGetAllBusinessTransactionOuputGenerated
{
}
/*Business Transaction ReferenceDataVersionGetAll - END*/

}
