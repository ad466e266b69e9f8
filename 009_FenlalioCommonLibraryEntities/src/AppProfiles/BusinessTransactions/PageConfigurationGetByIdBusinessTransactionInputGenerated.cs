/*
 * Input for looking up one page configuration: the key to fetch and an optional audit flag.
 */
using System;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{        
    public class PageConfigurationGetByIdBusinessTransactionInputGenerated
    {        
                                    /// <summary>
                                    /// Defaults to 0 if not set, and is passed unchanged to
                                    /// Repository.GetById.
                                    /// </summary>
                                    public Int64 Id 
                            { get; set; }

                        /// <summary>
                        /// Forwarded as is to GetById; it is null when left unset.
                        /// </summary>
                        public Boolean? GetAuditFields 
                            { get; set; }

                

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationGetByIdBusinessTransactionInputGenerated() 
                {
                                                }
    }
}
