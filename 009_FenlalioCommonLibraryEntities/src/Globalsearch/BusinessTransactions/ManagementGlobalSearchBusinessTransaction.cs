/*
 * Runs a full-text management search against an external search service and returns the matching
 * identifiers. ExecuteInternal turns Input.Parameters into a request message: it escapes query
 * special characters in the four search-text fields and appends BaseEntity.PublicCompanyCode and
 * the literal AnyUser to the company and user codes. It then calls ManagementSearch on a
 * GlobalIndexSearchServiceClient, closing the client on success and aborting it on failure. On
 * failure the event result is set to Error before the exception is rethrown. Response Ids become
 * Output.Ids, and the event description is written before and after the call with terms, result
 * count and working set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using GlobalIndex.Services.SearchService.Contracts;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
	/// <summary>
	/// Abstract base holding Input, Output and the credit logic; the search itself is in the
	/// concrete subclass.
	/// </summary>
	public abstract class ManagementGlobalSearchBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		#region CLASS MEMBERS
		#endregion
		#region BT CONSTRUCTOR
		/// <summary>
		/// Fixed name CommonLibrary.Globalsearch.ManagementGlobalSearch, not billable.
		/// </summary>
		public ManagementGlobalSearchBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base("CommonLibrary.Globalsearch.ManagementGlobalSearch", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}
		public ManagementGlobalSearchBusinessTransactionGenerated(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
		#endregion
		#region INPUT, OUTPUT AND PROPERTIES
		/// <summary>
		/// Input and its Parameters must both be non-null: a null Input throws
		/// NullReferenceException and null Parameters throw ArgumentNullException.
		/// </summary>
		public ManagementGlobalSearchBusinessTransactionInput Input {get;set;}
		
		public ManagementGlobalSearchBusinessTransactionOuput Output {get;set;}
		#endregion
        protected override void CreditQueueManagement()
        {
            // Event name is Name plus "Event"; detail is CreditInfoDetail, or UniqueId's text when
            // that is blank.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event" , Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
	}
	
    public class ManagementGlobalSearchBusinessTransaction : ManagementGlobalSearchBusinessTransactionGenerated
    {
		#region Constructor
        public ManagementGlobalSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}
        /// <summary>
        /// Reuses the parent's context objects under the default name; parent must not be null.
        /// </summary>
        public ManagementGlobalSearchBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
             this.SetEventInfo();
        }
        public ManagementGlobalSearchBusinessTransaction(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
		#endregion
        /// <summary>
        /// Executes the BT
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Process working set in bytes divided by 1024, sampled before the service call so the
            // second description can show it beside the after-call figure.
            Int64 workingSetBefore = Process.GetCurrentProcess().WorkingSet64 / 1024;

            // Local variable declaration
            ManagementGlobalSearchResponseMessage responseSearch = null;
            // Created before the call, so if the search throws, Output is a new object whose Ids
            // were never set.
            Output = new ManagementGlobalSearchBusinessTransactionOuput();

            // Calls the Search ExternalService and receives the result
            GlobalIndexSearchServiceClient client = new GlobalIndexSearchServiceClient();
            // Built before the first description because that description reads the escaped terms
            // and combined codes from the message rather than from the raw parameters.
            ManagementGlobalSearchRequestMessage message = PrepareManagementSearchRequestMessage(Input.Parameters);

            // Written before the call so the event records the search terms even when the call
            // then throws.
            SetEventDescription(String.Format("CompanyCode: {0}, UserCode: {1}, AllWords2Search: {2}, ExactPhrase2Search: {3}, OneOrMoreWords2Search: {4}, WordsToExclude2Search: {5}, WorkingSet Before (mb): {6}", message.CompanyCode, message.UserCode, message.AllWords2Search,
                message.ExactPhrase2Search, message.OneOrMoreWords2Search, message.WordsToExclude2Search, workingSetBefore));

            try
            {
                // Close sits inside the try so that a failure while closing also takes the Abort
                // path.
                responseSearch = client.ManagementSearch(message);
                client.Close();
            }
            catch (Exception ex)
            {
                // After a failure the client is aborted rather than closed, and the event is
                // marked Error before the exception propagates; the second description is then
                // never written.
                client.Abort();
                SetEventResult(Fenlalio.CommonLibrary.Entities.Logging.BTResultEnum.Error);
                throw ex;
            }

            // Returns Ids
            Output.Ids = (responseSearch == null || responseSearch.Ids == null ? new CustomList<String>() : new CustomList<String>(responseSearch.Ids));

            // Replaces the first description with the same terms plus the result count and both
            // working-set samples; three Ids, for example, show as "Result Count: 3".
            SetEventDescription(String.Format("CompanyCode: {0}, UserCode: {1}, AllWords2Search: {2}, ExactPhrase2Search: {3}, OneOrMoreWords2Search: {4}, WordsToExclude2Search: {5}. Result Count: {6}. WorkingSet Before (mb): {7}, WorkingSet After (mb): {8}", message.CompanyCode, message.UserCode, message.AllWords2Search, 
                message.ExactPhrase2Search, message.OneOrMoreWords2Search, message.WordsToExclude2Search, Output.Ids.Count, workingSetBefore, Process.GetCurrentProcess().WorkingSet64 / 1024));
        }

        /// <summary>
        /// Receives a ManagementSearchParameters and prepares a ManagementSearchRequestMessage
        /// </summary>
        private ManagementGlobalSearchRequestMessage PrepareManagementSearchRequestMessage(ManagementGlobalSearchParameters p_managementGlobalSearchParameters)
        {
            // Checked before any escaping, so a null parameter object never reaches the service.
            if (p_managementGlobalSearchParameters == null)
                throw new ArgumentNullException("p_managementGlobalSearchParameters");

            ManagementGlobalSearchRequestMessage responseGlobalSearchRequestMessage;
            // Each text field passes through EscapeLuceneSpecialCharacters, which keeps null as
            // null. The codes become space-separated lists: company C1 gives "C1 " followed by
            // PublicCompanyCode, and user U7 gives "U7 AnyUser". When a code is null, empty or
            // whitespace, no separating space is added, so null yields just PublicCompanyCode or
            // AnyUser. ScopeList is assigned directly.
            responseGlobalSearchRequestMessage = new ManagementGlobalSearchRequestMessage
            {
                AllWords2Search = EscapeLuceneSpecialCharacters(p_managementGlobalSearchParameters.AllWords2Search),
                ExactPhrase2Search = EscapeLuceneSpecialCharacters(p_managementGlobalSearchParameters.ExactPhrase2Search),
                OneOrMoreWords2Search = EscapeLuceneSpecialCharacters(p_managementGlobalSearchParameters.OneOrMoreWords2Search),
                WordsToExclude2Search = EscapeLuceneSpecialCharacters(p_managementGlobalSearchParameters.WordsToExclude2Search),
                CompanyCode = String.Format("{0}{1}{2}", p_managementGlobalSearchParameters.CompanyCode, String.IsNullOrWhiteSpace(p_managementGlobalSearchParameters.CompanyCode) ? String.Empty : " ", BaseEntity.PublicCompanyCode),
                UserCode = String.Format("{0}{1}{2}", p_managementGlobalSearchParameters.UserCode, String.IsNullOrWhiteSpace(p_managementGlobalSearchParameters.UserCode) ? String.Empty : " ", "AnyUser"),
                Scope = p_managementGlobalSearchParameters.ScopeList
            };

            return responseGlobalSearchRequestMessage;
        }

        // This is not 100%, but stops some errors, like "*10", "?as", "JUNK (AA*") and others..
        private string EscapeLuceneSpecialCharacters(string inputString)
        {
            // Null stays null; an empty string comes back unchanged because no key occurs in it.
            if (inputString == null)
                return null;

            // Entries are applied one after another, each on the previous result. Backslash is
            // listed first so that backslashes inserted by later entries are not doubled. Example:
            // a-b* becomes a\-b\* and x && y becomes x \&& y, while a single & or | is left alone
            // because only the doubled forms are keys.
            foreach (var key in _luceneSpecialChars.Keys)
            {
                // Replace runs only when the key occurs, and then escapes every occurrence in one
                // pass.
                if (inputString.IndexOf(key) >= 0)
                {
                    inputString = inputString.Replace(key, _luceneSpecialChars[key]);
                }
            }

            return inputString;
        }

        /// <summary>
        /// Maps each query special character or operator to its backslash-escaped form; static,
        /// shared by all instances and only read in this code.
        /// </summary>
        private static Dictionary<string, string> _luceneSpecialChars = new Dictionary<string, string>()

        {
               { @"\", @"\\"},
               { @"+", @"\+"},
               { @"-", @"\-"},
               { @"&&", @"\&&"},
               { @"||", @"\||"},
               { @"!", @"\!"},
               { @"[", @"\["},
               { @"]", @"\]"},
               { @"{", @"\{"},
               { @"}", @"\}"},
               { @"^", @"\^"},
               { "\"", "\\\""},
               { @"~", @"\~"},
               { "*", "\\*"},
               { @"?", @"\?"},
               { ":", @"\:"},
               { @"(", @"\("},
               { @")", @"\)"}
        };        
	}
	
	#region INPUT, OUTPUT AND PROPERTIES
	public class ManagementGlobalSearchBusinessTransactionInputGenerated
	{
		public ManagementGlobalSearchParameters Parameters {get;set;}
	}

    public class ManagementGlobalSearchBusinessTransactionInput : ManagementGlobalSearchBusinessTransactionInputGenerated
    {
		#region CONSTRUCTOR
		#endregion
    }
	#endregion
}
