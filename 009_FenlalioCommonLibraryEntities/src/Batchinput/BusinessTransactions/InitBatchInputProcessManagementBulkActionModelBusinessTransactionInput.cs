using System;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// Input class for InitBatchInputProcessManagementBulkActionModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessManagementBulkActionModelBusinessTransactionInputGenerated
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
    /// Controller Screen Code
    /// </summary>
    public string ControllerScreenCode { get; set; }

    /// <summary>
    /// Controller Init Action Name
    /// </summary>
    public string ControllerInitActionName { get; set; }

}

/// <summary>
/// Input class for InitBatchInputProcessManagementBulkActionModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessManagementBulkActionModelBusinessTransactionInput : InitBatchInputProcessManagementBulkActionModelBusinessTransactionInputGenerated
{
}
}
