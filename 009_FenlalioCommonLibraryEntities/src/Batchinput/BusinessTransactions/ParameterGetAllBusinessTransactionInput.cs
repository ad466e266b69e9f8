namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// Input class for ParameterGetAllBusinessTransaction
/// </summary>
public class ParameterGetAllBusinessTransactionInputGenerated
{
    /// <summary>
    /// This may be null and is forwarded unchanged to the repository.
    /// </summary>
    public bool? GetAuditFields { get; set; }


}

/// <summary>
/// Input class for ParameterGetAllBusinessTransaction
/// </summary>
public class ParameterGetAllBusinessTransactionInput : ParameterGetAllBusinessTransactionInputGenerated
{
}
}
