/*
 * Input for the translation count: one query parameters object, passed unchanged to the
 * repository's CountTranslations.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CountTranslationsBusinessTransactionInputGenerated
    {
        public CountTranslationsQueryParameters  QueryParameters { get; set; }

    }
}
