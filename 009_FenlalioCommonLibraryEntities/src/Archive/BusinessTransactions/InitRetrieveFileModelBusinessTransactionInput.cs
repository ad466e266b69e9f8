/*
 * Carries the request for the retrieve-file init transaction: the document id to look up, flags
 * that choose a remote community or payment-gateway source, and an identifier echoed back in the
 * output.
 */
namespace Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions
{
    
    public class InitRetrieveFileModelBusinessTransactionInputGenerated
    {
        public long? DocumentId { get; set; }
        public bool? InCommunity { get; set; }
        public bool? InPaymentGateway { get; set; }
        public string DocUniqueIdentifier { get; set; }
        public string ControllerInitActionName { get; set; }
      
    }

    public class InitRetrieveFileModelBusinessTransactionInput : InitRetrieveFileModelBusinessTransactionInputGenerated
    {
			
    }
}
