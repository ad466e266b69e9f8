/*
 * Takes a language code and an optional last export date for the sentence listing; a null date is
 * passed on to the repository unchanged.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetSentencesByLanguageCodeBusinessTransactionInputGenerated
    {
        public string LanguageCode { get; set; }
        public DateTime? LastExportDate { get; set; }
	}

    public class GetSentencesByLanguageCodeBusinessTransactionInput : GetSentencesByLanguageCodeBusinessTransactionInputGenerated
    {
    }
}
