/*
 * Empty subclass of the generated output; ExecuteInternal creates a new instance of it on each
 * run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionOuput : GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionOuputGenerated
    {

    }
}
