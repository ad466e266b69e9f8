/*
 * Input for the Language batch: entities to create and update and ids to delete; null or empty
 * lists are skipped, and the master language id is dropped from deletes.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CUDLanguageBusinessTransactionInputGenerated
    {
        public CustomList<Language > EntitiesToCreate { get; set; }

        public CustomList<Language > EntitiesToUpdate { get; set; }

        public CustomList<long > EntitiesToDelete { get; set; }

    }
}
