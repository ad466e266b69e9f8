/*
 * Lookup keys that ExecuteInternal reads, CompanyCode then ObjectClassName, and passes to the
 * repository with no validation.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionInputGenerated
    {
        public string CompanyCode { get; set; }
        public string ObjectClassName { get; set; }

    }
}
