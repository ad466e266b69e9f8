/*
 * Runs a reference data search with caller-supplied query parameters and returns the matching
 * result rows as a list in Output.QueryResult. The abstract class owns the name, the Input and
 * Output properties, the search call and the credit step. The concrete subclass adds constructors
 * only. The parameter object goes to the repository's ReferenceDataSearch method unchanged. Every
 * execution builds a new Output.
 */
using System.Xml;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
/*Business Transaction ReferenceDataSearch - BEGIN*/
public abstract class ReferenceDataSearchBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
{
    

    #region Construction
    /// <summary>
    /// Default name "ReferenceData.Core.ReferenceDataSearch", and not billable.
    /// </summary>
    public ReferenceDataSearchBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base("ReferenceData.Core.ReferenceDataSearch", applicationInfo, sessionInfo, processInfo, false)
    {
        SetEventInfo();
    }

    /// <summary>
    /// Caller-supplied name and billing flag are forwarded as given.
    /// </summary>
    public ReferenceDataSearchBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }
    #endregion

    #region Input/Output

    /// <summary>
    /// Must be assigned before execution. Reading Input.QueryParameters on a null Input throws
    /// NullReferenceException.
    /// </summary>
    public ReferenceDataSearchBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// A new Output replaces this on every execution.
    /// </summary>
    public ReferenceDataSearchBusinessTransactionOuput Output { get; set; }

    #endregion
    
    #region Execute

    protected override void ExecuteInternal()
    {
        // Create business transaction output
        this.Output = new ReferenceDataSearchBusinessTransactionOuput();

        // QueryParameters is forwarded as is, so a null parameter object reaches the repository.
        // The returned list, empty or null, is stored unchanged.
        Output.QueryResult = Fenlalio.ReferenceData.Entities.Core.ReferenceDataManagerGenerated.Repository.ReferenceDataSearch(Input.QueryParameters);                                     
    }
    
    #endregion

    #region Credit queue management

    protected override void CreditQueueManagement()
    {
            // The event name is Name followed by "Event". A CreditInfoDetail of null, "" or spaces
            // is replaced by the string form of UniqueId.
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
/*Business Transaction ReferenceDataSearch - END*/

/*Business Transaction ReferenceDataSearch - BEGIN*/
public class ReferenceDataSearchBusinessTransaction : ReferenceDataSearchBusinessTransactionGenerated
{
    #region Construction

    public ReferenceDataSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
    {
        // The base constructor already ran SetEventInfo, so it runs twice per construction.
        SetEventInfo();
    }
    
    /// <summary>
    /// Inherits the parent's three context objects and uses the default name, non-billable. The
    /// parent must not be null.
    /// </summary>
    public ReferenceDataSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
        SetEventInfo();
    }
    
    public ReferenceDataSearchBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
        SetEventInfo();
    }

    #endregion
}
/*Business Transaction ReferenceDataSearch - END*/

/*Business Transaction ReferenceDataSearch - BEGIN*/
public class ReferenceDataSearchBusinessTransactionInputGenerated
{
	/// <summary>QueryParameters</summary>
	public ReferenceDataSearchQueryParameters QueryParameters { get; set; }
}
/// <summary>
/// The Input property uses this empty subclass, so instantiate it rather than the Generated base.
/// </summary>
public class ReferenceDataSearchBusinessTransactionInput : ReferenceDataSearchBusinessTransactionInputGenerated
{
}
/*Business Transaction ReferenceDataSearch - END*/

/*Business Transaction ReferenceDataSearch - BEGIN*/
public class ReferenceDataSearchBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
{
	/// <summary>Result</summary>
	public Fenlalio.CommonLibrary.Collections.CustomList<ReferenceDataSearchQueryResultSet> QueryResult { get; set; }
}
/// <summary>
/// QueryResult here is a list of ReferenceDataSearchQueryResultSet rows, not entities.
/// </summary>
public class ReferenceDataSearchBusinessTransactionOuput : ReferenceDataSearchBusinessTransactionOuputGenerated
{
}
/*Business Transaction ReferenceDataSearch - END*/

}
