using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// Output class for InitBatchInputProcessEditModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
{
    /// <summary>
    /// BatchInputProcess property
    /// </summary>
    public BatchInputProcess BatchInputProcess { get; set; }

    /// <summary>
    /// BatchInputFile property
    /// </summary>
    public Document BatchInputFile { get; set; }

}

/// <summary>
/// Output class for InitBatchInputProcessEditModelBusinessTransaction
/// </summary>
public class InitBatchInputProcessEditModelBusinessTransactionOuput : InitBatchInputProcessEditModelBusinessTransactionOuputGenerated
{
}
}
