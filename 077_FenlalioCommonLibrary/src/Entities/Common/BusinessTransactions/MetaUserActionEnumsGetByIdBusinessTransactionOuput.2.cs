using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// MetaUserActionEnumsGetById
    /// </summary>
    public class MetaUserActionEnumsGetByIdBusinessTransactionOuput
        : MetaUserActionEnumsGetByIdBusinessTransactionOuputGenerated
    {

    }
}
