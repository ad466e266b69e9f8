/*
 * Input and output types for the transaction that deletes deployed application infos. The input
 * carries a list of DeployedApplicationInfo entities to delete. The output adds nothing to
 * BusinessTransactionOutput. Each public type derives from an empty Generated base.
 */
using Fenlalio.CommonLibrary.Entities.Configuration;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Exceptions;
using System.ServiceModel;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
    public class DeployedApplicationInfosDeleteBusinessTransactionInputGenerated
    {
        /// <summary>
        /// May be null; the transaction then deletes nothing and still returns an output.
        /// </summary>
        public CustomList<DeployedApplicationInfo> ListDeployedApplicationInfoInput { get; set; }
    }

    public class DeployedApplicationInfosDeleteBusinessTransactionInput :
        DeployedApplicationInfosDeleteBusinessTransactionInputGenerated
    {
    }

    public class DeployedApplicationInfosDeleteBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public class DeployedApplicationInfosDeleteBusinessTransactionOuput : DeployedApplicationInfosDeleteBusinessTransactionOuputGenerated
    {
    }
    
}
