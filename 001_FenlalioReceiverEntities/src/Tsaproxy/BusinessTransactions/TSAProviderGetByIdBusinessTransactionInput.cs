/*
 * Input for looking up a TSA provider: Id selects the record, and GetAuditFields is a tri-state
 * flag that stays null when the caller leaves it unset. The empty subclass is the type callers
 * use.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Entities;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public class TSAProviderGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }
        public Nullable<bool> GetAuditFields { get; set; }
        
        public TSAProviderGetByIdBusinessTransactionInputGenerated()
        {  
        }
    }

    public class TSAProviderGetByIdBusinessTransactionInput : TSAProviderGetByIdBusinessTransactionInputGenerated
    {        
        public TSAProviderGetByIdBusinessTransactionInput()
        {            
        }     
    }
}
