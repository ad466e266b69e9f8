/*
 * Adds the QueryResult list to the base output; the get-all transaction fills it with whatever
 * collection the repository's GetAll returns.
 */
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ServiceDirectInvitationConfigurationGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<ServiceDirectInvitationConfiguration> QueryResult
        {
            get;
            set;
        }
    }
}
