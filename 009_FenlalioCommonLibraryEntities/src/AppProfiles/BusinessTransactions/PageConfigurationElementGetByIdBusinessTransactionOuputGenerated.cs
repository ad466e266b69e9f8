/*
 * Result of a get-by-id lookup for a page configuration element: the BusinessTransactionOutput
 * members plus a single entity.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
                                
                                
                
                            /// <summary>
                            /// Holds whatever Repository.GetById returned for Input.Id. The empty
                            /// constructor leaves it null until ExecuteInternal assigns it.
                            /// </summary>
                            public PageConfigurationElement QueryResult
                            {
                                
                                get;
                                set;
                            }
                        

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementGetByIdBusinessTransactionOuputGenerated()
                {
                                    }
    }
}
