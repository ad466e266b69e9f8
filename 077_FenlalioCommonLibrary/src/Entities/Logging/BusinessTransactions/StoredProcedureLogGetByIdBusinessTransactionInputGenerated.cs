using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    //Auto-Generated Code... BE CAREFUL if editing!
    public class StoredProcedureLogGetByIdBusinessTransactionInputGenerated
    {
        //obrigatorio - id to get
        public long Id { get; set; }
        
        //optional - true, if to retrieve also the audit fields; false or NULL otherwise
        public bool? GetAuditFields { get; set; }

    }
}
