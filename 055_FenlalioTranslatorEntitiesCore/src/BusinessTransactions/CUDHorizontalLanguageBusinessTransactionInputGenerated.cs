/*
 * Input for the HorizontalLanguage batch: entities to create, entities to update and ids to
 * delete. Any list may be null or empty, and is then skipped.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CUDHorizontalLanguageBusinessTransactionInputGenerated
    {
        public CustomList<HorizontalLanguage > EntitiesToCreate { get; set; }

        public CustomList<HorizontalLanguage > EntitiesToUpdate { get; set; }

        public CustomList<long > EntitiesToDelete { get; set; }

    }
}
