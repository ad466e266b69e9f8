namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// Input class for InitBatchInputProcessEditModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessEditModelBusinessTransactionInputGenerated
{

    /// <summary>
    /// BatchInputProcessId property
    /// </summary>
    public long? BatchInputProcessId { get; set; }
    /// <summary>
    /// This is not read by ExecuteInternal. Callers pass it along with the id.
    /// </summary>
    public string ControllerInitActionName  { get; set; }

}

/// <summary>
/// Input class for InitBatchInputProcessEditModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessEditModelBusinessTransactionInput : InitBatchInputProcessEditModelBusinessTransactionInputGenerated
{
}
}
