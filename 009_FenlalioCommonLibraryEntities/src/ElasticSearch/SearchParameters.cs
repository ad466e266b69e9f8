/*
 * Holds what ElasticSearchHelper needs for a search and prepares the search term for it. The raw
 * term is stored once. Term returns it escaped for Lucene syntax with wildcards added, while
 * TermWithoutFormatting returns it unchanged. Size and Interval default to 10 and 0, which selects
 * the first ten hits.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    public class SearchParameters
    {
        #region Constants

        private const long ES_SIZE_DEFAULT = 10;

        private const int ES_INTERVAL_DEFAULT = 0;
        #endregion

        #region Private Properties
        string _term { get; set; }
        #endregion

        #region Public Properties

        public long Size { get; set; }

        /// <summary>
        /// Zero-based page number; the match query skips Size * Interval hits.
        /// </summary>
        public int Interval { get; set; }

        public string ConnectionString { get; set; }

        public string Term
        {
            // The term is formatted on every read, so the stored value is never altered, and a
            // null term stays null.
            get { return PrepareSearchTermWithWildcardAnalyse(_term); }
            set { _term = value; }
        }

        public string TermWithoutFormatting
        {
            get { return _term; }
        }

        public string CompanyCode { get; set; }

        /// <summary>
        /// When non-null, this takes precedence over CompanyCode in the match query.
        /// </summary>
        public string[] CompanyCodes { get; set; }

        public string[] DocumentFields { get; set; }

        public ElasticSearchDocumentType Index { get; set; }

        #endregion

        #region Constructor

        public SearchParameters()
        {
            this.Size = ES_SIZE_DEFAULT;

            this.Interval = ES_INTERVAL_DEFAULT;
        }

        #endregion

        #region Public Methods

        public string GetIndex()
        {
            return this.Index.ToString().ToLower();
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// Escapes the term and, unless it was wrapped in plus signs, surrounds it with wildcards.
        /// "abc" becomes "*abc*", and "a-b" becomes "a\-b" and then "\*a\-b\*". "+abc+" becomes
        /// "abc" with no wildcards.
        /// </summary>
        private static string PrepareSearchTerm(string term)
        {
            if (term == null)
            {
                return term;
            }
            // This prevents that '*+**' becomes ['*+\**', \**']
            var termWasDefined = term;
            if (term.StartsWith("+") && term.EndsWith("+"))
            {
                term = term.Substring(1, term.Length - 2);
            }
            ReplaceSpecialCharactersInSearchTerm(ref term);
            if (!termWasDefined.StartsWith("+") || !termWasDefined.EndsWith("+"))
            {
                if(term != termWasDefined)
                {
                    //This "\\" are used to search Escape Lucene  chars (+ , - , && , || , ! , ( , ) , { , } , [ , ] , ^ , " , ~ , * , ? , : , \ , / )
                    term = string.Format("\\*{0}\\*", term);
                }
                else
                {
                    term = string.Format("*{0}*", term);
                }
            }
            return term;
        }

        /// <summary>
        /// Used by Term. It escapes the term, escapes inner spaces, then adds wildcards. An
        /// unchanged term gets both, so "abc" gives "*abc*". A changed term gets only a trailing
        /// one, so "a b" gives "a\ b*" and "+abc+" gives "abc*".
        /// </summary>
        private static string PrepareSearchTermWithWildcardAnalyse(string term)
        {
            if (term == null)
            {
                return term;
            }
            // This prevents that '*+**' becomes ['*+\**', \**']
            var termWasDefined = term;
            if (term.StartsWith("+") && term.EndsWith("+"))
            {
                term = term.Substring(1, term.Length - 2);
            }
            ReplaceSpecialCharactersInSearchTerm(ref term);

            // The check trims first, so a term whose only spaces are leading or trailing skips
            // this step. Otherwise every space, outer ones included, gets a backslash.
            if (term.Trim().Contains(" "))
            {
                term = term.Replace(" ", "\\ ");
            }

            if (term == termWasDefined)
            {
                return string.Format("*{0}*", term);
            }

            term = string.Format("{0}*", term);

            return term;
        }

        /// <summary>
        /// Backslashes are replaced first so that those added by later replacements are not escaped
        /// again. &lt; and &gt; become spaces rather than being escaped. * and ? are escaped, so
        /// wildcards typed by the user are taken literally.
        /// </summary>
        private static void ReplaceSpecialCharactersInSearchTerm(ref string term)
        {

            if (string.IsNullOrEmpty(term))
            {
                return;
            }

            term = term.Replace(@"\", @"\\\");
            term = term.Replace(@"/", @"\/");
            term = term.Replace(@"+", @"\+");
            term = term.Replace(@"-", @"\-");
            term = term.Replace(@"=", @"\=");
            term = term.Replace(@".", @"\.");

            term = term.Replace(@"&&", @"\&&");
            term = term.Replace(@"||", @"\||");
            term = term.Replace(@">", @" ");
            term = term.Replace(@"<", @" ");
            term = term.Replace(@"!", @"\!");
            term = term.Replace(@"(", @"\(");
            term = term.Replace(@")", @"\)");
            term = term.Replace(@"{", @"\{");
            term = term.Replace(@"}", @"\}");
            term = term.Replace(@"[", @"\[");
            term = term.Replace(@"]", @"\]");
            term = term.Replace(@"^", @"\^");
            term = term.Replace(@"""", "\\\"");
            term = term.Replace(@"~", @"\~");
            term = term.Replace(@"*", @"\*");
            term = term.Replace(@"?", @"\?");
            term = term.Replace(@":", @"\:");

            term = term.Replace(@"|", @"\\|");
        }
        #endregion
    }
}
