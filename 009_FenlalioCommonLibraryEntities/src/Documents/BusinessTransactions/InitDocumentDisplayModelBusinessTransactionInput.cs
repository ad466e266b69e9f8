using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    //Do NOT use this class directly, always use the one on the Hub BusinessTransactions or custom BusinessTransactions.
    public class InitDocumentDisplayModelBusinessTransactionInput : InitDocumentDisplayModelBusinessTransactionInputGenerated
    {

    }

}
