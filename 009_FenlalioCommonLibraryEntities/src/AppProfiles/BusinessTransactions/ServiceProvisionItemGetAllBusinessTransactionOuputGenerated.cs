/*
 * Adds the QueryResult list of ServiceProvisionItem to the base output, filled with the collection
 * that the repository's GetAll returns.
 */
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ServiceProvisionItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<ServiceProvisionItem> QueryResult
        {
            get;
            set;
        }
    }
}
