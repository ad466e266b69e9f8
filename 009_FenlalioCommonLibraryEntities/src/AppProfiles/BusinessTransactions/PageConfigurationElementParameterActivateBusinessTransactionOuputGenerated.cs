/*
 * Output of the activate transaction. It declares no members of its own, so the object carries
 * only what BusinessTransactionOutput provides, and ExecuteInternal creates it even when the id
 * list is null.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementParameterActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
                                
                                
                

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementParameterActivateBusinessTransactionOuputGenerated()
                {
                                    }
    }
}
