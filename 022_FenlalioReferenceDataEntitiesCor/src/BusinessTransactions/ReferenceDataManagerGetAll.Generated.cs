/*
 * Fetches every reference data manager record as a list and puts it in Output.QueryResult. The
 * abstract class defines the name, Input and Output, the repository call and the credit step. The
 * concrete subclass only adds constructors, including one that reuses a parent transaction's
 * application, session and process info. The only input is the nullable GetAuditFields flag, and
 * it is passed to the repository unchanged. A caller sets Input, then lets the base transaction
 * run ExecuteInternal, which builds a new Output each time.
 */
using System;
using System.Xml;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
/*Business Transaction ReferenceDataManagerGetAll - BEGIN*/
public abstract class ReferenceDataManagerGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
{
    

    #region Construction
    /// <summary>
    /// Uses the fixed name "ReferenceData.Core.ReferenceDataManagerGetAll" with isBillable false.
    /// Pick the five-argument overload to change either.
    /// </summary>
    public ReferenceDataManagerGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("ReferenceData.Core.ReferenceDataManagerGetAll", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }

    /// <summary>
    /// Forwards a caller-chosen name and billing flag without checking them.
    /// </summary>
    public ReferenceDataManagerGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }
    #endregion

    #region Input/Output

    /// <summary>
    /// Must be set before execution, because ExecuteInternal reads Input.GetAuditFields with no
    /// null check. A null Input throws NullReferenceException there.
    /// </summary>
    public ReferenceDataManagerGetAllBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Replaced by a new instance on every execution, so an earlier result held through this
    /// property is lost.
    /// </summary>
    public ReferenceDataManagerGetAllBusinessTransactionOuput Output { get; set; }

    #endregion
    
    #region Execute

    protected override void ExecuteInternal()
    {
        // Create business transaction output
        this.Output = new ReferenceDataManagerGetAllBusinessTransactionOuput();

        // GetAuditFields keeps its true, false or null value on the way to the repository. The
        // returned CustomList, empty or null, is stored as is.
        Output.QueryResult = Fenlalio.ReferenceData.Entities.Core.ReferenceDataManagerGenerated.Repository.GetAll(Input.GetAuditFields);                                     
    }
    
    #endregion

    #region Credit queue management

    protected override void CreditQueueManagement()
    {
            // Same credit arguments as the other transactions. Name gains the suffix "Event", and
            // a blank CreditInfoDetail, such as "" or "\t", falls back to UniqueId as a string.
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
/*Business Transaction ReferenceDataManagerGetAll - END*/

/*Business Transaction ReferenceDataManagerGetAll - BEGIN*/
public class ReferenceDataManagerGetAllBusinessTransaction : ReferenceDataManagerGetAllBusinessTransactionGenerated
{
    #region Construction

    public ReferenceDataManagerGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {
        // The base constructor chain already called SetEventInfo, so this repeats it once more per
        // construction.
        SetEventInfo();
    }
    
    /// <summary>
    /// Builds a child with the parent's three context objects and the default non-billable name. A
    /// null parent throws when its ApplicationInfo is read.
    /// </summary>
    public ReferenceDataManagerGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }
    
    public ReferenceDataManagerGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    #endregion
}
/*Business Transaction ReferenceDataManagerGetAll - END*/

/*Business Transaction ReferenceDataManagerGetAll - BEGIN*/
public class ReferenceDataManagerGetAllBusinessTransactionInputGenerated
{
	/// <summary>GetAuditFields</summary>
	public Nullable<bool> GetAuditFields { get; set; }
}
/// <summary>
/// Empty subclass that Input is typed to. Add new input fields here, or on the Generated base,
/// without changing the transaction.
/// </summary>
public class ReferenceDataManagerGetAllBusinessTransactionInput : ReferenceDataManagerGetAllBusinessTransactionInputGenerated
{
}
/*Business Transaction ReferenceDataManagerGetAll - END*/

/*Business Transaction ReferenceDataManagerGetAll - BEGIN*/
public class ReferenceDataManagerGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{
	/// <summary>Result</summary>
	public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Entities.Core.ReferenceDataManager> QueryResult { get; set; }
}
/// <summary>
/// Output type whose QueryResult holds the list of ReferenceDataManager records returned by the
/// repository.
/// </summary>
public class ReferenceDataManagerGetAllBusinessTransactionOuput : ReferenceDataManagerGetAllBusinessTransactionOuputGenerated
{
}
/*Business Transaction ReferenceDataManagerGetAll - END*/

}
