/*
 * Result of reading all page configuration element parameters: the BusinessTransactionOutput
 * members plus the list the repository returns.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementParameterGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
                                
                                
                
                            /// <summary>
                            /// Assigned straight from Repository.GetAll, so it holds the very list
                            /// reference the repository returned. It stays null until
                            /// ExecuteInternal runs.
                            /// </summary>
                            public Collections.CustomList<PageConfigurationElementParameter> QueryResult
                            {
                                
                                get;
                                set;
                            }
                        

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementParameterGetAllBusinessTransactionOuputGenerated()
                {
                                    }
    }
}
