using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Auto-Generated Code... BE CAREFUL if editing!
    public class StoredProcedureLogGetAllBusinessTransactionInputGenerated
    {
                
        //optional - true, if to retrieve also the audit fields; false or NULL otherwise
        public bool? GetAuditFields { get; set; }

    }
}
