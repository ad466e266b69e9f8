/*
 * Result of the TSA provider lookup, adding QueryResult to the common business-transaction output.
 * QueryResult stays null until the transaction assigns it, and the empty subclass is the public
 * type.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Entities;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public class TSAProviderGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public TSAProvider QueryResult { get; set; }

        public TSAProviderGetByIdBusinessTransactionOuputGenerated()
        {            
        }
    }

    public class TSAProviderGetByIdBusinessTransactionOuput : TSAProviderGetByIdBusinessTransactionOuputGenerated
    {        
        public TSAProviderGetByIdBusinessTransactionOuput()
        {            
        }     
    }
}
