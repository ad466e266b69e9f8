using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using GlobalIndex.Services.SearchService.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Performs an elasticsearch query and returns the results.
    /// </summary>
    public class GlobalSearchPerformSearchBusinessTransaction : GlobalSearchPerformSearchBusinessTransactionGenerated
    {
        #region Constructor

        /// <summary>
        ///     Base constructor - Performs an elasticsearch query and returns the results.
        /// </summary>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        public GlobalSearchPerformSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Repeats SetEventInfo after the base constructor so this class can set its own event
            // details.
            SetEventInfo();
        }
        
        /// <summary>
        ///     Sub-Business Transaction constructor - Performs an elasticsearch query and returns the results.
        /// </summary>
        /// <param name="parent">A valid instance of a business transaction.</param>
        public GlobalSearchPerformSearchBusinessTransaction(BusinessTransaction parent) : base(
            parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Runs under the parent's session, so the search is limited to the parent's company
            // and user.
            SetEventInfo();
        }

        /// <summary>
        ///     Constructor for inheritance - Performs an elasticsearch query and returns the results.
        /// </summary>
        /// <param name="btName">Business Transaction Name.</param>
        /// <param name="applicationInfo">Application Information.</param>
        /// <param name="sessionInfo">Session Information.</param>
        /// <param name="processInfo">Process Information.</param>
        /// <param name="isBillable">Boolean identifier to check if intervention should be charged.</param>
        public GlobalSearchPerformSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // For subclasses that supply their own transaction name and billable flag.
            SetEventInfo();
        }

        /// <summary>
        ///     Execution of Performs an elasticsearch query and returns the results. Performs services
        ///     calls and fills Output.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created first so it exists even if a later step throws.
            Output = new GlobalSearchPerformSearchBusinessTransactionOuput();

            // Convert.ToString turns a null code into an empty string, so the checks below never
            // see null.
            string companyCode = System.Convert.ToString(this.GetCompanyCode());
            string userCode = System.Convert.ToString(this.GetUserCode());
            // The space separator is added only when there is a code, so an empty company code
            // gives just the public code with no leading space.
            string companyCodeSplitter = string.IsNullOrWhiteSpace(companyCode) ? string.Empty : " ";
            string userCodeSplitter = string.IsNullOrWhiteSpace(userCode) ? string.Empty : " ";
            // Overwrites any company code the caller sent, always adding the public code. For
            // example, a company code of 42 gives "42 " followed by the public code.
            this.Input.Parameters.CompanyCode = string.Format("{0}{1}{2}", companyCode, companyCodeSplitter, BaseEntity.PublicCompanyCode);
            // Overwrites any caller-sent user code and always adds "AnyUser". For example, user 7
            // gives "7 AnyUser" and no user gives "AnyUser". This changes the caller's Parameters
            // object in place.
            this.Input.Parameters.UserCode = string.Format("{0}{1}{2}", userCode, userCodeSplitter, "AnyUser");

            // A null or empty scope defaults to the object types visible in the current
            // application. A scope the caller did send is used unchanged.
            if (null == this.Input.Parameters.ScopeList || 0 == this.Input.Parameters.ScopeList.Count)
            {
                var visibleObjects = SystemObjectGenerated.Repository.GetSystemObjectsThatAreVisibleIn(true, null);
                // If no objects are visible, the scope is left as it was, null or empty, and the
                // search goes ahead with it.
                if (null != visibleObjects && visibleObjects.Count > 0)
                {
                    // Scope entries are object names, not ids.
                    this.Input.Parameters.ScopeList = visibleObjects.ConvertAll(item => item.Name);
                }
            }

            GlobalIndexSearchResultDataContract searchResult = null;
            // The client is disposed when the using block ends. If Search throws, the error
            // propagates and MatchingResults stays unset.
            using (GlobalIndex.Services.SearchService.Contracts.GlobalIndexSearchServiceClient searchClient = new GlobalIndex.Services.SearchService.Contracts.GlobalIndexSearchServiceClient())
            {
                searchResult = searchClient.Search(GlobalSearchHelper.Transform(this.Input.Parameters));
            }

            // Transform receives the service result as is; the service call returns before this
            // line runs.
            Output.MatchingResults = GlobalSearchHelper.Transform(searchResult);
        }

        #endregion
    }
}
