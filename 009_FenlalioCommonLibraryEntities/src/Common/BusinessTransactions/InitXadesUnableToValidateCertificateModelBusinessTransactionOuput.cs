using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Class for the output of business transaction InitXadesUnableToValidateCertificateModel.
    /// </summary>
    public class InitXadesUnableToValidateCertificateModelBusinessTransactionOuput : InitXadesUnableToValidateCertificateModelBusinessTransactionOuputGenerated
    {
    
    }
}
