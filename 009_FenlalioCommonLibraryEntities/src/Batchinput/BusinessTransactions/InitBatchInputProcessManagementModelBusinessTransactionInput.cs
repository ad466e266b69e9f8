namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// Input class for InitBatchInputProcessManagementModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessManagementModelBusinessTransactionInputGenerated
{

    /// <summary>
    /// InitialSearchParameters property
    /// </summary>
    public BatchInputProcessIndexedSearchQueryParameters InitialSearchParameters { get; set; }

    /// <summary>
    /// Keyword to uniquely identify the actual user initial screens
    /// </summary>
    public string PerpectiveName { get; set; }

    /// <summary>
    /// Logged User Code
    /// </summary>
    public string LoggedUserCode { get; set; }

    /// <summary>
    ///  Controller Screen Code
    /// </summary>
    public string ControllerScreenCode { get; set; }

    /// <summary>
    /// ControllerInitActionName property
    /// </summary>
    public string ControllerInitActionName { get; set; }

}

/// <summary>
/// Input class for InitBatchInputProcessManagementModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessManagementModelBusinessTransactionInput : InitBatchInputProcessManagementModelBusinessTransactionInputGenerated
{
}
}
