/*
 * Input for reading all page configurations, holding one optional flag that the constructor leaves
 * null.
 */
using System;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{        
    public class PageConfigurationGetAllBusinessTransactionInputGenerated
    {        
                                    /// <summary>
                                    /// Handed unchanged to Repository.GetAll, so leaving it unset
                                    /// sends null to the repository.
                                    /// </summary>
                                    public Boolean? GetAuditFields 
                            { get; set; }

                

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationGetAllBusinessTransactionInputGenerated() 
                {
                    						}
    }
}
