/*
 * Carries the group code and the language code for the group lookup; the concrete subclass adds
 * nothing.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetValuesByGroupBusinessTransactionInputGenerated
    {
        public string GroupCode { get; set; }
        public string LanguageCode { get; set; }
    }

    public class GetValuesByGroupBusinessTransactionInput : GetValuesByGroupBusinessTransactionInputGenerated
    {
    }

}
