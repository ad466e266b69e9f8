using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Class for the input of business transaction InitSystemRequirementsValidatorCommonModel.
    /// </summary>
    public class InitSystemRequirementsValidatorCommonModelBusinessTransactionInput : InitSystemRequirementsValidatorCommonModelBusinessTransactionInputGenerated
    {
    }
}
