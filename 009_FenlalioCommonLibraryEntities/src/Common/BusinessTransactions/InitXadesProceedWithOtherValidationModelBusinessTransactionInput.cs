using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Class for the input of business transaction InitXadesProceedWithOtherValidationModel.
    /// </summary>
    public class InitXadesProceedWithOtherValidationModelBusinessTransactionInput : InitXadesProceedWithOtherValidationModelBusinessTransactionInputGenerated
    {
    }
}
