using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetById OutPut
    /// </summary>
    public class StringValuePairGetByIdBusinessTransactionOuput : StringValuePairGetByIdBusinessTransactionOuputGenerated
    {
    }
}
