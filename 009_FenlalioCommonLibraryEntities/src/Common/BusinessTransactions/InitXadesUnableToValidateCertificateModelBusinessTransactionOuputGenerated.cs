using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// This class is part of the generated entity framework and should not be modified manually.
    /// Generated class for the output of business transaction InitXadesUnableToValidateCertificateModel.
    /// </summary>
    public class InitXadesUnableToValidateCertificateModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }
}
