/*
 * Input for the page configuration element get-all transaction, holding one nullable flag that the
 * empty constructor leaves null.
 */
using System;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{        
    public class PageConfigurationElementGetAllBusinessTransactionInputGenerated
    {        
                                    /// <summary>
                                    /// Nullable, so leaving it unset stays distinct from passing
                                    /// false; what null means is decided by whatever code reads it.
                                    /// </summary>
                                    public Boolean? GetAuditFields 
                            { get; set; }

                

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementGetAllBusinessTransactionInputGenerated() 
                {
                    						}
    }
}
