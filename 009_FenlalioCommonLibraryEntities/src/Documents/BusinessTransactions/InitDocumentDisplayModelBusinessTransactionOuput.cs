using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions.Exceptions;
using Fenlalio.CommonLibrary.DataAccess.DataLayer;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Mock.Domain.Entity.Common;
using Fenlalio.CommonLibrary.Entities.Support;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntityCache;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.ObjectEvents;
using Fenlalio.CommonLibrary.Mapping;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.DataAccess.ObjectSets;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Certificatekb;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    //Do NOT use this class directly, always use the one on the Hub BusinessTransactions or custom BusinessTransactions.
    public class InitDocumentDisplayModelBusinessTransactionOuput : InitDocumentDisplayModelBusinessTransactionOuputGenerated
    {

    }

}
