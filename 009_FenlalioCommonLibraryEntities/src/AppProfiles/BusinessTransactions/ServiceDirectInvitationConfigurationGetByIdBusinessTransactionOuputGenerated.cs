/*
 * Adds one ServiceDirectInvitationConfiguration to the base output; it holds null until the
 * transaction assigns the result of the repository's GetById.
 */
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ServiceDirectInvitationConfigurationGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public ServiceDirectInvitationConfiguration QueryResult
        {
            get;
            set;
        }
    }
}
