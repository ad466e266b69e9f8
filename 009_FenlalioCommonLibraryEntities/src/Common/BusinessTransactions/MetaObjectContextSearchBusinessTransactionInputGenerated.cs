/*
 * Input for the MetaObjectContext search: one query parameters object, handed whole to the
 * repository's search method.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;

using BER = Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaObjectContextSearchBusinessTransactionInputGenerated
    {
        public MetaObjectContextSearchQueryParameters QueryParameters { get; set; }
    }
}
