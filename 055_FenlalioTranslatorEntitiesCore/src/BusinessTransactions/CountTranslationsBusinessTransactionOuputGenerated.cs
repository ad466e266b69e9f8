/*
 * Result of the translation count: the rows returned by the repository's CountTranslations, stored
 * as they come back.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
 

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CountTranslationsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<CountTranslationsQueryResultSet > QueryResult { get; set; }
    }
}
