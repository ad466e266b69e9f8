/*
 * Result of reading all page configurations: the BusinessTransactionOutput members plus a list of
 * PageConfiguration entities.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
                                
                                
                
                            /// <summary>
                            /// Holds the list reference returned by Repository.GetAll. It is null
                            /// on a new instance until ExecuteInternal assigns it.
                            /// </summary>
                            public Collections.CustomList<PageConfiguration> QueryResult
                            {
                                
                                get;
                                set;
                            }
                        

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationGetAllBusinessTransactionOuputGenerated()
                {
                                    }
    }
}
