/*
 * Result of a page configuration get-by-id lookup: the BusinessTransactionOutput members plus a
 * single PageConfiguration.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
                                
                                
                
                            /// <summary>
                            /// Assigned from Repository.GetById in ExecuteInternal. It is null
                            /// before that and whenever the repository returns nothing.
                            /// </summary>
                            public PageConfiguration QueryResult
                            {
                                
                                get;
                                set;
                            }
                        

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationGetByIdBusinessTransactionOuputGenerated()
                {
                                    }
    }
}
