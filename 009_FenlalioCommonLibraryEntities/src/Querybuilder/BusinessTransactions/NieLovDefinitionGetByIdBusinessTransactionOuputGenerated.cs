/*
 * Holds the single NieLovDefinition that NieLovDefinitionGetById fetched, as one settable property
 * with no logic.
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


namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovDefinitionGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds whatever GetById returns for the requested Id; it is null before the run.
        /// </summary>
        public Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovDefinition QueryResult { get; set; }
    }
}
