/*
 * Input fields for looking up one page configuration element: the key to fetch and an optional
 * audit flag.
 */
using System;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{        
    public class PageConfigurationElementGetByIdBusinessTransactionInputGenerated
    {        
                                    /// <summary>
                                    /// Defaults to 0 when not set and is passed unchanged to
                                    /// Repository.GetById.
                                    /// </summary>
                                    public Int64 Id 
                            { get; set; }

                        /// <summary>
                        /// Passed as is to GetById; it is null when left unset.
                        /// </summary>
                        public Boolean? GetAuditFields 
                            { get; set; }

                

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementGetByIdBusinessTransactionInputGenerated() 
                {
                                                }
    }
}
