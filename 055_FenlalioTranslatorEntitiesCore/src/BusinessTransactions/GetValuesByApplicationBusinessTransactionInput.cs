/*
 * Gives the application, language, an index range counted from both ends, an optional type filter
 * and a marketplace for the application listing.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetValuesByApplicationBusinessTransactionInputGenerated
    {
        public string Application { get; set; }
        public string LanguageCode { get; set; }
        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
        public bool? FilterUnusualTypes { get; set; }
        public string Marketplace { get; set; }
    }

    public class GetValuesByApplicationBusinessTransactionInput : GetValuesByApplicationBusinessTransactionInputGenerated
    {
    }

}
