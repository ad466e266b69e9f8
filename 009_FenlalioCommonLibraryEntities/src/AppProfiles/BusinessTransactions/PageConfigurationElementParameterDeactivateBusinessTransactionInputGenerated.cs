/*
 * Input for deactivating page configuration element parameters, holding only the list of entity
 * ids, which starts out null.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{        
    public class PageConfigurationElementParameterDeactivateBusinessTransactionInputGenerated
    {        
                                    /// <summary>
                                    /// When left null, nothing is deactivated or recorded.
                                    /// Otherwise the same record feeds both GetByIds and
                                    /// BulkUpdateActivationState.
                                    /// </summary>
                                    public Collections.EntityIdListDataRecord PageConfigurationElementParametersToDeactivate 
                {
                    get;
                    set;
                }
                    

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementParameterDeactivateBusinessTransactionInputGenerated() 
                {
                    						}
    }
}
