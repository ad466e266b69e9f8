using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using ClaimsWebRA.Entities;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using ClaimsWebRA.Entities.RhClaimsService.Contracts.External;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// This class is part of the generated entity framework and should not be modified manually.
    /// Generated class for the output of business transaction InitRefreshContextModel.
    /// </summary>
    public class InitRefreshContextModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }
}
