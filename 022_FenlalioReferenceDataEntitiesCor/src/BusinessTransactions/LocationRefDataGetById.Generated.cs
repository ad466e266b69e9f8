/*
 * Looks up one location reference record by its code, version and norm and puts it in
 * Output.QueryResult. The abstract class holds the default name, the Input and Output properties,
 * the lookup in ExecuteInternal and the credit call in CreditQueueManagement. The concrete class
 * adds only constructors, including one that takes its context from a parent transaction. A caller
 * builds the transaction and assigns Input before execution. ExecuteInternal then reads Input and
 * replaces Output. Both hooks are protected overrides, so they are reached only from inside the
 * BusinessTransaction hierarchy.
 */
using System;
using System.Xml;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
/*Business Transaction LocationRefDataGetById - BEGIN*/
public abstract class LocationRefDataGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
{
    

    #region Construction
    /// <summary>
    /// Fixes the name to "ReferenceData.Core.LocationRefDataGetById" and passes false for
    /// isBillable. Only the five-argument overload can set another name or make the transaction
    /// billable.
    /// </summary>
    public LocationRefDataGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("ReferenceData.Core.LocationRefDataGetById", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }

    /// <summary>
    /// Passes the caller's name and billing flag straight to the base, unlike the three-argument
    /// overload, which fixes both.
    /// </summary>
    public LocationRefDataGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }
    #endregion

    #region Input/Output

    /// <summary>
    /// Must be assigned before execution. ExecuteInternal reads Code, Version, Norm and
    /// GetAuditFields with no null check, so a null Input throws NullReferenceException.
    /// </summary>
    public LocationRefDataGetByIdBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Null until ExecuteInternal runs. Each run replaces it with a fresh instance, so a second
    /// execution discards the first result.
    /// </summary>
    public LocationRefDataGetByIdBusinessTransactionOuput Output { get; set; }

    #endregion
    
    #region Execute

    protected override void ExecuteInternal()
    {
        // Create business transaction output
        this.Output = new LocationRefDataGetByIdBusinessTransactionOuput();

        // Code, Version and Norm go through as given, null or empty included, and GetAuditFields
        // keeps its null state. Whatever the repository returns, null included, becomes
        // QueryResult.
        Output.QueryResult = Fenlalio.ReferenceData.Entities.Core.LocationRefDataGenerated.Repository.GetById(Input.Code, Input.Version, Input.Norm, Input.GetAuditFields);                                     
    }
    
    #endregion

    #region Credit queue management

    protected override void CreditQueueManagement()
    {
            // The event name is Name plus "Event", so a Name of
            // "ReferenceData.Core.LocationRefDataGetById" gives
            // "ReferenceData.Core.LocationRefDataGetByIdEvent". The last argument falls back to
            // UniqueId.ToString() when CreditInfoDetail is null, empty or only whitespace such as
            // "  ". Any other value passes unchanged.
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
/*Business Transaction LocationRefDataGetById - END*/

/*Business Transaction LocationRefDataGetById - BEGIN*/
public class LocationRefDataGetByIdBusinessTransaction : LocationRefDataGetByIdBusinessTransactionGenerated
{
    #region Construction

    public LocationRefDataGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {
        // The base constructor has already called SetEventInfo, so it runs twice per construction.
        // Any change to it must allow repeated calls.
        SetEventInfo();
    }
    
    /// <summary>
    /// Hands the parent's ApplicationInfo, SessionInfo and ProcessInfo to the three-argument
    /// constructor, so the name is the default and the transaction is not billable. The parent must
    /// not be null, because its properties are read before the base constructor runs.
    /// </summary>
    public LocationRefDataGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }
    
    public LocationRefDataGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    #endregion
}
/*Business Transaction LocationRefDataGetById - END*/

/*Business Transaction LocationRefDataGetById - BEGIN*/
public class LocationRefDataGetByIdBusinessTransactionInputGenerated
{
	/// <summary>Code</summary>
	public string Code { get; set; }
	/// <summary>Version</summary>
	public string Version { get; set; }
	/// <summary>Norm</summary>
	public string Norm { get; set; }
	/// <summary>GetAuditFields</summary>
	public Nullable<bool> GetAuditFields { get; set; }
}
/// <summary>
/// Input is declared with this empty subclass, so callers must create this type rather than the
/// Generated base.
/// </summary>
public class LocationRefDataGetByIdBusinessTransactionInput : LocationRefDataGetByIdBusinessTransactionInputGenerated
{
}
/*Business Transaction LocationRefDataGetById - END*/

/*Business Transaction LocationRefDataGetById - BEGIN*/
public class LocationRefDataGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{
	/// <summary>Result</summary>
	public Fenlalio.ReferenceData.Entities.Core.LocationRefData QueryResult { get; set; }
}
/// <summary>
/// Output is declared with this type. Its QueryResult is the single record, or whatever null the
/// repository returns.
/// </summary>
public class LocationRefDataGetByIdBusinessTransactionOuput : LocationRefDataGetByIdBusinessTransactionOuputGenerated
{
}
/*Business Transaction LocationRefDataGetById - END*/

}
