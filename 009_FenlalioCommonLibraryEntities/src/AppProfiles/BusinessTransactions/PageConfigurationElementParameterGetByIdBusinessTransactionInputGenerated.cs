/*
 * Input for fetching one page configuration element parameter: its key and an optional audit flag.
 */
using System;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{        
    public class PageConfigurationElementParameterGetByIdBusinessTransactionInputGenerated
    {        
                                    /// <summary>
                                    /// Starts at 0 unless a caller sets it, and is handed unchanged
                                    /// to Repository.GetById.
                                    /// </summary>
                                    public Int64 Id 
                            { get; set; }

                        /// <summary>
                        /// Forwarded as is to GetById; it is null when not set.
                        /// </summary>
                        public Boolean? GetAuditFields 
                            { get; set; }

                

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementParameterGetByIdBusinessTransactionInputGenerated() 
                {
                                                }
    }
}
