/*
 * Input for reading all page configuration element parameters, carrying one optional flag.
 */
using System;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{        
    public class PageConfigurationElementParameterGetAllBusinessTransactionInputGenerated
    {        
                                    /// <summary>
                                    /// Passed unchanged to Repository.GetAll. The constructor
                                    /// leaves it null, so an unset flag reaches the repository as
                                    /// null.
                                    /// </summary>
                                    public Boolean? GetAuditFields 
                            { get; set; }

                

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementParameterGetAllBusinessTransactionInputGenerated() 
                {
                    						}
    }
}
