using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.BusinessRules.Rulesets;
using Fenlalio.CommonLibrary.Services.BusinessRules.Rules;
using Fenlalio.CommonLibrary.Services.BusinessRules.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels.Grids;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Documents;
using Fenlalio.CommonLibrary.Services.Tags;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Common;
using Tag = Fenlalio.CommonLibrary.Entities.Common.Tag;
using Fenlalio.CommonLibrary.Entities.Common.Grids;
using Fenlalio.CommonLibrary.Services.Guards;
using Fenlalio.CommonLibrary.MetaModels.Attributes.Values;
using Fenlalio.CommonLibrary.Services.Templates;
using Fenlalio.CommonLibrary.BusinessRules.BusinessObjectSimpleRules;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class GetDocumentByOwnerCodeBusinessTransaction : GetDocumentByOwnerCodeBusinessTransactionGenerated
    {
        public GetDocumentByOwnerCodeBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base (applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public GetDocumentByOwnerCodeBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GetDocumentByOwnerCodeBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    
    public class GetDocumentByOwnerCodeBusinessTransactionInput : GetDocumentByOwnerCodeBusinessTransactionInputGenerated
    {

    }

    public class GetDocumentByOwnerCodeBusinessTransactionOuput : GetDocumentByOwnerCodeBusinessTransactionOuputGenerated
    {

    }
}
