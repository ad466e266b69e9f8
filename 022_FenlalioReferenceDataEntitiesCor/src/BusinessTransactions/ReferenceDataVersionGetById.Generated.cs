/*
 * Loads one reference data version record by its numeric Id and puts it in Output.QueryResult. The
 * abstract class holds the default name, the Input and Output properties, the repository lookup
 * and the credit step. The concrete subclass only adds constructors. The caller sets Input.Id, and
 * optionally GetAuditFields, before execution. ExecuteInternal forwards both and stores the record
 * returned, null included.
 */
using System;
using System.Xml;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
/*Business Transaction ReferenceDataVersionGetById - BEGIN*/
public abstract class ReferenceDataVersionGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
{
    

    #region Construction
    /// <summary>
    /// Name "ReferenceData.Core.ReferenceDataVersionGetById", non-billable. Use the five-argument
    /// overload to change either.
    /// </summary>
    public ReferenceDataVersionGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("ReferenceData.Core.ReferenceDataVersionGetById", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }

    /// <summary>
    /// Forwards name and billing flag without validation.
    /// </summary>
    public ReferenceDataVersionGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }
    #endregion

    #region Input/Output

    /// <summary>
    /// Must be non-null at execution, since Input.Id is read directly.
    /// </summary>
    public ReferenceDataVersionGetByIdBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Each execution assigns a new Output, dropping any earlier one.
    /// </summary>
    public ReferenceDataVersionGetByIdBusinessTransactionOuput Output { get; set; }

    #endregion
    
    #region Execute

    protected override void ExecuteInternal()
    {
        // Create business transaction output
        this.Output = new ReferenceDataVersionGetByIdBusinessTransactionOuput();

        // An unset Id stays at its long default of 0, so the lookup then asks for Id 0. An Id of 7
        // asks for 7.
        Output.QueryResult = Fenlalio.ReferenceData.Entities.Core.ReferenceDataVersionGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);                                     
    }
    
    #endregion

    #region Credit queue management

    protected override void CreditQueueManagement()
    {
            // The event name is Name plus "Event". The detail falls back to UniqueId as a string
            // when CreditInfoDetail is null, empty or only whitespace.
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
/*Business Transaction ReferenceDataVersionGetById - END*/

/*Business Transaction ReferenceDataVersionGetById - BEGIN*/
public class ReferenceDataVersionGetByIdBusinessTransaction : ReferenceDataVersionGetByIdBusinessTransactionGenerated
{
    #region Construction

    public ReferenceDataVersionGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {
        // Second call to SetEventInfo, after the base constructor's own call.
        SetEventInfo();
    }
    
    /// <summary>
    /// Reuses the parent's three context objects with the default name and billing off. A null
    /// parent throws.
    /// </summary>
    public ReferenceDataVersionGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }
    
    public ReferenceDataVersionGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    #endregion
}
/*Business Transaction ReferenceDataVersionGetById - END*/

/*Business Transaction ReferenceDataVersionGetById - BEGIN*/
public class ReferenceDataVersionGetByIdBusinessTransactionInputGenerated
{
	/// <summary>Id</summary>
	public long Id { get; set; }
	/// <summary>GetAuditFields</summary>
	public Nullable<bool> GetAuditFields { get; set; }
}
/// <summary>
/// Input is typed to this empty subclass.
/// </summary>
public class ReferenceDataVersionGetByIdBusinessTransactionInput : ReferenceDataVersionGetByIdBusinessTransactionInputGenerated
{
}
/*Business Transaction ReferenceDataVersionGetById - END*/

/*Business Transaction ReferenceDataVersionGetById - BEGIN*/
public class ReferenceDataVersionGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{
	/// <summary>Result</summary>
	public Fenlalio.ReferenceData.Entities.Core.ReferenceDataVersion QueryResult { get; set; }
}
/// <summary>
/// Holds the single ReferenceDataVersion found, or null.
/// </summary>
public class ReferenceDataVersionGetByIdBusinessTransactionOuput : ReferenceDataVersionGetByIdBusinessTransactionOuputGenerated
{
}
/*Business Transaction ReferenceDataVersionGetById - END*/

}
