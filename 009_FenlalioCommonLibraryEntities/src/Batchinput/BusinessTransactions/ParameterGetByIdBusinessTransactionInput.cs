namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// Input class for ParameterGetByIdBusinessTransaction
/// </summary>
public class ParameterGetByIdBusinessTransactionInputGenerated
{
    /// <summary>
    /// This is non-nullable, so leaving it unset sends id 0.
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// Null is passed unchanged to the repository.
    /// </summary>
    public bool? GetAuditFields { get; set; }


}

/// <summary>
/// Input class for ParameterGetByIdBusinessTransaction
/// </summary>
public class ParameterGetByIdBusinessTransactionInput : ParameterGetByIdBusinessTransactionInputGenerated
{
}
}
