using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
/// <summary>
/// Output class for ParameterGetAllBusinessTransaction
/// </summary>
public class ParameterGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
{
    /// <summary>
    /// The result holds every Parameter row returned by GetAll, in repository order.
    /// </summary>
    public CustomList<Parameter> QueryResult { get; set; }
}

/// <summary>
/// Output class for ParameterGetAllBusinessTransaction
/// </summary>
public class ParameterGetAllBusinessTransactionOuput : ParameterGetAllBusinessTransactionOuputGenerated
{
}
}
