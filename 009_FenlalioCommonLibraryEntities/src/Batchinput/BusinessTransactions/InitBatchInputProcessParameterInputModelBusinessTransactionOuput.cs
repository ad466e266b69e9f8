using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// Output class for InitBatchInputProcessParameterInputModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessParameterInputModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
{
    /// <summary>
    /// Parameters property
    /// </summary>
    public CustomList<BatchInputProcessParameter> Parameters { get; set; }

}

/// <summary>
/// Output class for InitBatchInputProcessParameterInputModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessParameterInputModelBusinessTransactionOuput : InitBatchInputProcessParameterInputModelBusinessTransactionOuputGenerated
{
}
}
