using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetAll OutPut
    /// </summary>
    public class StringValuePairGetAllBusinessTransactionOuput : StringValuePairGetAllBusinessTransactionOuputGenerated
    {
    }
}
