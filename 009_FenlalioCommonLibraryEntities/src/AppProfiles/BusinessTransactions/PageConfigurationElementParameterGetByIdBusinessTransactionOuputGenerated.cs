/*
 * Result of a get-by-id lookup for a page configuration element parameter: the
 * BusinessTransactionOutput members plus one entity.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementParameterGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
                                
                                
                
                            /// <summary>
                            /// Set from Repository.GetById during ExecuteInternal. Until then, and
                            /// whenever GetById returns nothing, it stays null.
                            /// </summary>
                            public PageConfigurationElementParameter QueryResult
                            {
                                
                                get;
                                set;
                            }
                        

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementParameterGetByIdBusinessTransactionOuputGenerated()
                {
                                    }
    }
}
