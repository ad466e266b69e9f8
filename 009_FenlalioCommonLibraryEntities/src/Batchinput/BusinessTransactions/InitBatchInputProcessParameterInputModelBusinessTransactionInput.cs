namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// Input class for InitBatchInputProcessParameterInputModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessParameterInputModelBusinessTransactionInputGenerated
{

    /// <summary>
    /// BatchInputId property
    /// </summary>
    public long BatchInputId { get; set; }

    /// <summary>
    /// ControllerInitActionName property
    /// </summary>
    public string ControllerInitActionName { get; set; }

}

/// <summary>
/// Input class for InitBatchInputProcessParameterInputModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessParameterInputModelBusinessTransactionInput : InitBatchInputProcessParameterInputModelBusinessTransactionInputGenerated
{
}
}
