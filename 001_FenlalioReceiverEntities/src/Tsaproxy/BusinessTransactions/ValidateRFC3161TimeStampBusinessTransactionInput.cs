/*
 * Input for time-stamp validation: TimeStampObject holds the Base64 response, Data holds text or a
 * Base64 digest according to DataType, and ProviderName travels alongside. The empty subclass is
 * the type the transaction uses.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Entities;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public class ValidateRFC3161TimeStampBusinessTransactionInputGenerated
    {
        public string TimeStampObject { get; set; }
        public string Data { get; set; }
        public TsaDataTypeEnum DataType { get; set; }
        public string ProviderName { get; set; }
        
        public ValidateRFC3161TimeStampBusinessTransactionInputGenerated()
        {  
        }
    }

    public class ValidateRFC3161TimeStampBusinessTransactionInput : ValidateRFC3161TimeStampBusinessTransactionInputGenerated
    {        
        public ValidateRFC3161TimeStampBusinessTransactionInput()
        {            
        }     
    }
}
