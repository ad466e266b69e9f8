/*
 * Loads one reference data manager record by its numeric Id and puts it in Output.QueryResult. The
 * abstract class carries the default name, the Input and Output properties, the lookup and the
 * credit step. The concrete subclass only supplies constructors. The caller fills Input with an Id
 * and an optional GetAuditFields flag before execution. ExecuteInternal then passes both to the
 * repository and wraps the result in a freshly created Output.
 */
using System;
using System.Xml;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
/*Business Transaction ReferenceDataManagerGetById - BEGIN*/
public abstract class ReferenceDataManagerGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
{
    

    #region Construction
    /// <summary>
    /// The name is fixed as "ReferenceData.Core.ReferenceDataManagerGetById" and the transaction is
    /// non-billable. Only the five-argument constructor overrides these.
    /// </summary>
    public ReferenceDataManagerGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("ReferenceData.Core.ReferenceDataManagerGetById", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }

    /// <summary>
    /// Passes btName and isBillable straight to the base with no validation.
    /// </summary>
    public ReferenceDataManagerGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }
    #endregion

    #region Input/Output

    /// <summary>
    /// Required before execution. ExecuteInternal reads Input.Id directly, so a null Input throws
    /// NullReferenceException.
    /// </summary>
    public ReferenceDataManagerGetByIdBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Set only by ExecuteInternal, which creates a new instance each run.
    /// </summary>
    public ReferenceDataManagerGetByIdBusinessTransactionOuput Output { get; set; }

    #endregion
    
    #region Execute

    protected override void ExecuteInternal()
    {
        // Create business transaction output
        this.Output = new ReferenceDataManagerGetByIdBusinessTransactionOuput();

        // Id is a long that defaults to 0, so an Input whose Id was never set asks the repository
        // for Id 0. If Id was set to 42, the lookup is for 42. A null result is stored unchanged.
        Output.QueryResult = Fenlalio.ReferenceData.Entities.Core.ReferenceDataManagerGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);                                     
    }
    
    #endregion

    #region Credit queue management

    protected override void CreditQueueManagement()
    {
            // The event name appends "Event" to Name. The detail argument is CreditInfoDetail
            // unless that is null, empty or whitespace, in which case UniqueId.ToString() is sent.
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
/*Business Transaction ReferenceDataManagerGetById - END*/

/*Business Transaction ReferenceDataManagerGetById - BEGIN*/
public class ReferenceDataManagerGetByIdBusinessTransaction : ReferenceDataManagerGetByIdBusinessTransactionGenerated
{
    #region Construction

    public ReferenceDataManagerGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {
        // Repeats SetEventInfo after the base constructor has already called it.
        SetEventInfo();
    }
    
    /// <summary>
    /// Takes ApplicationInfo, SessionInfo and ProcessInfo from the parent and uses the default name
    /// with billing off. The parent must be non-null.
    /// </summary>
    public ReferenceDataManagerGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }
    
    public ReferenceDataManagerGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    #endregion
}
/*Business Transaction ReferenceDataManagerGetById - END*/

/*Business Transaction ReferenceDataManagerGetById - BEGIN*/
public class ReferenceDataManagerGetByIdBusinessTransactionInputGenerated
{
	/// <summary>Id</summary>
	public long Id { get; set; }
	/// <summary>GetAuditFields</summary>
	public Nullable<bool> GetAuditFields { get; set; }
}
/// <summary>
/// Input is declared with this empty subclass, which is the type callers instantiate.
/// </summary>
public class ReferenceDataManagerGetByIdBusinessTransactionInput : ReferenceDataManagerGetByIdBusinessTransactionInputGenerated
{
}
/*Business Transaction ReferenceDataManagerGetById - END*/

/*Business Transaction ReferenceDataManagerGetById - BEGIN*/
public class ReferenceDataManagerGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{
	/// <summary>Result</summary>
	public Fenlalio.ReferenceData.Entities.Core.ReferenceDataManager QueryResult { get; set; }
}
/// <summary>
/// Output type carrying the single ReferenceDataManager found, or null.
/// </summary>
public class ReferenceDataManagerGetByIdBusinessTransactionOuput : ReferenceDataManagerGetByIdBusinessTransactionOuputGenerated
{
}
/*Business Transaction ReferenceDataManagerGetById - END*/

}
