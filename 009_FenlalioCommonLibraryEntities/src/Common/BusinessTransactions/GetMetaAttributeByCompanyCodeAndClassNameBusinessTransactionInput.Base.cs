/*
 * Holds the two keys that ExecuteInternal passes unchanged to the repository, CompanyCode first;
 * neither is checked for null or empty.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public class GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionInputGenerated
    {
        public string CompanyCode { get; set; }
        public string ObjectClassName { get; set; }

    }
}
