/*
 * Builds the readable sentence that tells a user what a global search looked for, and checks
 * whether a search request has any criteria at all. GenerateContextText passes its arguments to
 * GenerateContextTextInternal. That method appends translated phrases in a fixed order: the scope,
 * then the word criteria, then the markets, ending with a full stop. The phrases come from static
 * fields, and the two FormatText overloads turn space-separated words or lists into joined
 * fragments. EmptyParameters is independent of the sentence and checks more fields than the
 * sentence uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static class GlobalSearchHelper
    {
        /// <summary>
        /// Each translated phrase is fetched through TranslatorManager once, when the type is
        /// initialised. The stored string is then reused on every call for the lifetime of the
        /// type.
        /// </summary>
        private static string _contextPrefixText = TranslatorManager.GetSentenceValue("CommonLibrary.Globalsearch.GlobalSearchMessages.ContextPrefixText", SentenceTypeDataContract.PlainSentence, "You searched for");
        private static string _objectsText = TranslatorManager.GetSentenceValue("CommonLibrary.Globalsearch.GlobalSearchMessages.ObjectsText", SentenceTypeDataContract.PlainSentence, "objects");
        private static string _allWordsToSearchText = TranslatorManager.GetSentenceValue("CommonLibrary.Globalsearch.GlobalSearchMessages.AllWordsToSearchText", SentenceTypeDataContract.PlainSentence, "have all these words");
        private static string _oneOrMoreWordsText = TranslatorManager.GetSentenceValue("CommonLibrary.Globalsearch.GlobalSearchMessages.OneOrMoreWordsText", SentenceTypeDataContract.PlainSentence, "have one or more of these words");
        private static string _oneOrMoreWordsWithAllWordsText = TranslatorManager.GetSentenceValue("CommonLibrary.Globalsearch.GlobalSearchMessages.OneOrMoreWordsWithAllWordsText", SentenceTypeDataContract.PlainSentence, "and one or more of these words");
        private static string _exactWordingOrPhraseText = TranslatorManager.GetSentenceValue("CommonLibrary.Globalsearch.GlobalSearchMessages.ExactWordingOrPhraseText", SentenceTypeDataContract.PlainSentence, "have this wording or phrase");
        private static string _allMarketsText = TranslatorManager.GetSentenceValue("CommonLibrary.Globalsearch.GlobalSearchMessages.AllMarketsText", SentenceTypeDataContract.PlainSentence, "in all markets");
        private static string _oneMarketText = TranslatorManager.GetSentenceValue("CommonLibrary.Globalsearch.GlobalSearchMessages.OneMarketText", SentenceTypeDataContract.PlainSentence, "in the market ");
        private static string _moreThanOneMarketText = TranslatorManager.GetSentenceValue("CommonLibrary.Globalsearch.GlobalSearchMessages.MoreThanOneMarketText", SentenceTypeDataContract.PlainSentence, "in the markets");
        /// <summary>
        /// Goes between words inside an already opened quote. For example, "red blue" becomes red"
        /// &amp; "blue, and the surrounding quotes turn that into "red" &amp; "blue".
        /// </summary>
        private static string _separator = "\" & \"";
        private static string _that = TranslatorManager.GetSentenceValue("CommonLibrary.Globalsearch.GlobalSearchMessages.that", SentenceTypeDataContract.PlainSentence, "that");

        /// <summary>
        /// queryParameters must be non-null. scopeCodes must be non-null and have child nodes
        /// whenever ScopeList has entries, because scope names are looked up there.
        /// </summary>
        public static string GenerateContextText(GlobalSearchParametersDataContract queryParameters, NodeBase<KeyValuePairModelValueNode> scopeCodes)
        {
            return GenerateContextTextInternal(queryParameters, scopeCodes);
        }

        private static string GenerateContextTextInternal(GlobalSearchParametersDataContract queryParameters, NodeBase<KeyValuePairModelValueNode> scopeCodes)
        {
            StringBuilder returnString = new StringBuilder();

            // Each flag is true only when its text contains at least one non-whitespace character,
            // so a field holding only spaces adds nothing to the sentence.
            bool hasAllWords2Search = !string.IsNullOrEmpty(queryParameters.AllWords2Search) && !string.IsNullOrWhiteSpace(queryParameters.AllWords2Search);
            bool hasOneOrMoreWords2Search = !string.IsNullOrEmpty(queryParameters.OneOrMoreWords2Search) && !string.IsNullOrWhiteSpace(queryParameters.OneOrMoreWords2Search);
            bool hasExactPhrase2Search = !string.IsNullOrEmpty(queryParameters.ExactPhrase2Search) && !string.IsNullOrWhiteSpace(queryParameters.ExactPhrase2Search);
            bool hasScopeList = queryParameters.ScopeList != null && queryParameters.ScopeList.Count > 0;
            // The market clause has three cases. A missing or empty list gives the all-markets
            // phrase, one market gives the singular phrase, and two or more give the plural
            // phrase, each followed by the codes.
            bool hasNoMarketList = queryParameters.MarketsList == null || queryParameters.MarketsList.Count == 0;
            bool hasMoreThanOneMarket = queryParameters.MarketsList != null && queryParameters.MarketsList.Count > 1;

            returnString.Append(String.Format("{0} ", _contextPrefixText));

            if (hasScopeList)
            {
                var scopeDescList = new CustomList<string>();
                foreach (var scope in queryParameters.ScopeList.Items)
                {
                    // Each scope code is matched against the Key of the child nodes of scopeCodes.
                    // The matching node's display text is shown, and a code with no match is shown
                    // as it is. For example, scopes A and B with only A mapped to Orders give
                    // "Orders , B".
                    var scopeValue = scopeCodes.ChildNodes.FirstOrDefault(o => o.Value.Key.Value.Equals(scope));
                    scopeDescList.Add(scopeValue != null ? scopeValue.Value.Value.Value : scope);
                }

                string searchScope = FormatText(scopeDescList, " , ");
                returnString.Append("\"" + searchScope + "\" ");
            }
            else
            {
                returnString.Append(_objectsText);
            }

            // The linking word is added only once, before the first word criterion, and only if at
            // least one of the three is present.
            if (hasAllWords2Search || hasOneOrMoreWords2Search || hasExactPhrase2Search)
            {

                returnString.Append(String.Format("{0} ", _that));
            }

            if (hasAllWords2Search)
            {
                string allWords2SearchFormattedString = FormatText(queryParameters.AllWords2Search, _separator);

                returnString.Append(String.Format("{0} \"", _allWordsToSearchText));
                returnString.Append(allWords2SearchFormattedString);
                returnString.Append("\" ");
            }

            if (hasOneOrMoreWords2Search)
            {
                // When an all-words clause came first, the follow-up wording is used so that this
                // clause continues it.
                if (hasAllWords2Search)
                {
                    returnString.Append(String.Format("{0} \"", _oneOrMoreWordsWithAllWordsText));
                }
                else {
                    returnString.Append(String.Format("{0} \"", _oneOrMoreWordsText));
                }
                string OneOrMoreWords2SearchFormattedString = FormatText(queryParameters.OneOrMoreWords2Search, _separator);
                returnString.Append(OneOrMoreWords2SearchFormattedString);
                returnString.Append("\" ");
            }

            if (hasExactPhrase2Search)
            {
                // The exact phrase is inserted whole, without being split on spaces or re-joined.
                string ExactPhrase2SearchFormattedString = String.Format("\"{0}\" ", queryParameters.ExactPhrase2Search);
                returnString.Append(String.Format("{0} \"", _exactWordingOrPhraseText));
                returnString.Append(ExactPhrase2SearchFormattedString);
                returnString.Append("\" ");
            }

            if (hasNoMarketList)
            {
                returnString.Append(String.Format("{0} ", _allMarketsText));
            }
            else
            {
                if (hasMoreThanOneMarket)
                {
                    returnString.Append(String.Format("{0} ", _moreThanOneMarketText));
                }
                else {
                    returnString.Append(String.Format("{0} ", _oneMarketText));
                }
                // The market codes are joined in order with " , " and shown as given. For example,
                // markets X and Y give X , Y.
                string marketsCodesString = FormatText(queryParameters.MarketsList.Items, " , ");
                returnString.Append(String.Format("{0} ", marketsCodesString));
            }
            returnString.Append(".");
            return returnString.ToString();
        }

        /// <summary>
        /// Splits only on the space character and drops empty entries, so runs of spaces collapse.
        /// For example, "red  blue green" with the quote separator gives red" &amp; "blue" &amp;
        /// "green. Tabs and other whitespace stay inside words.
        /// </summary>
        private static string FormatText(string unformatedText, string separator)
        {
            StringBuilder formatedText = new StringBuilder();
            string[] words = unformatedText.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            formatedText.Append(string.Join(separator, words));
            return formatedText.ToString();
        }

        /// <summary>
        /// Joins the list items in order with the separator, so an empty list gives an empty
        /// string.
        /// </summary>
        private static string FormatText(CustomList<string> unformatedText, string separator)
        {
            StringBuilder formatedText = new StringBuilder();
            formatedText.Append(string.Join(separator, (IEnumerable<string>)unformatedText));
            return formatedText.ToString();
        }

        /// <summary>
        /// Returns true only when none of the seven criteria is set, and queryParameters must be
        /// non-null. Text fields are tested with IsNullOrEmpty, so whitespace-only text counts as a
        /// criterion here even though GenerateContextText ignores it. WordsToExclude2Search and
        /// CompanyCode also count here, although the context sentence does not mention them.
        /// </summary>
        public static bool EmptyParameters(GlobalSearchParametersDataContract queryParameters)
        {
            if (!string.IsNullOrEmpty(queryParameters.AllWords2Search))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(queryParameters.ExactPhrase2Search))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(queryParameters.OneOrMoreWords2Search))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(queryParameters.WordsToExclude2Search))
            {
                return false;
            }
            if (queryParameters.ScopeList != null && queryParameters.ScopeList.Count > 0)
            {
                return false;
            }
            if (queryParameters.MarketsList != null && queryParameters.MarketsList.Count > 0)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(queryParameters.CompanyCode)) 
            {
                return false;
            }
            return true;
        }
    }
}
