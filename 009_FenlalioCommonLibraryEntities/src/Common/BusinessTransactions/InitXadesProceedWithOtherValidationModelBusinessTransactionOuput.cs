using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Class for the output of business transaction InitXadesProceedWithOtherValidationModel.
    /// </summary>
    public class InitXadesProceedWithOtherValidationModelBusinessTransactionOuput : InitXadesProceedWithOtherValidationModelBusinessTransactionOuputGenerated
    {
    
    }
}
