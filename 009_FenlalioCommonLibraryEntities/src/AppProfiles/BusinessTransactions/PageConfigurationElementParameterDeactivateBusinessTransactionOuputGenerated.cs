/*
 * Output of the deactivate transaction. Having no members of its own, it carries only the
 * BusinessTransactionOutput members, and a new instance is made on every run whether or not ids
 * were given.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementParameterDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
                                
                                
                

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementParameterDeactivateBusinessTransactionOuputGenerated()
                {
                                    }
    }
}
