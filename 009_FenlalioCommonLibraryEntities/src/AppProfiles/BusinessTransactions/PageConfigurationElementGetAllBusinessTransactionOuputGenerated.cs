/*
 * Result of the page configuration element get-all transaction: the inherited
 * BusinessTransactionOutput members plus one list of PageConfigurationElement entities.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
                                
                                
                
                            /// <summary>
                            /// The constructor does not initialise it, so it is null until the
                            /// transaction assigns a list. Readers need a null check before
                            /// iterating.
                            /// </summary>
                            public Collections.CustomList<PageConfigurationElement> QueryResult
                            {
                                
                                get;
                                set;
                            }
                        

                /// <summary>
                /// Parameterless constructor
                /// </summary>
                public PageConfigurationElementGetAllBusinessTransactionOuputGenerated()
                {
                                    }
    }
}
