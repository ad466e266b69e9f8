/*
 * Input for activating page configuration element parameters, holding just the list of entity ids,
 * which the constructor leaves null.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{        
    public class PageConfigurationElementParameterActivateBusinessTransactionInputGenerated
    {        
                                    /// <summary>
                                    /// When null, nothing is activated and no entities are
                                    /// recorded. The same record is handed to both GetByIds and
                                    /// BulkUpdateActivationState.
                                    /// </summary>
                                    public Collections.EntityIdListDataRecord PageConfigurationElementParametersToActivate 
                {
                    get;
                    set;
                }
                    

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementParameterActivateBusinessTransactionInputGenerated() 
                {
                    						}
    }
}
