/*
 * Holds what InitQueryFolderEditModel returns: a Folder, the owner type choices, and a query name
 * and description. All of them are settable properties with no logic.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;


namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class InitQueryFolderEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Entities.Common.Folder NewFolder { get; set; }
        /// <summary>
        /// This is the only member the transaction fills. The others stay null unless a caller sets
        /// them after the run.
        /// </summary>
        public CustomList<OwnerTypeEnum> OwnerTypes { get; set; }
        public string QueryDescription { get; set; }
        public string QueryName { get; set; }
    }
}
