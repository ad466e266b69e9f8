/*
 * Declares no members beyond those inherited from BusinessTransactionOutput, so the reset returns
 * no query data.
 */
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ResetUserApplicationProfileBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
     
    }
}
