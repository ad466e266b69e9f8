/*
 * Prepares the first page of application user profiles for a bulk-action screen. ExecuteInternal
 * fills in default paging when the caller gave no search parameters and forces
 * newest-version-first ordering. It stores the repository search result in Output.MatchingResult
 * and leaves the other output fields unset. Input is modified in place, so the caller's parameter
 * object carries the defaults afterwards.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Configuration;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class InitApplicationProfileManagementBulkActionModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Constructor that receives as arguments the <i>ApplicationInfo</i>, <i>SessionInfo</i> and <i>ProcessInfo</i> objects.
        /// </summary>
        /// <param name="applicationInfo">Application Info</param>
        /// <param name="sessionInfo">Session Info</param>
        /// <param name="processInfo">Process Info</param>
        public InitApplicationProfileManagementBulkActionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.InitApplicationProfileManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public InitApplicationProfileManagementBulkActionModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        public InitApplicationProfileManagementBulkActionModelBusinessTransactionInput Input
        {
            get; set;
        }
        public InitApplicationProfileManagementBulkActionModelBusinessTransactionOuput Output
        {
            get; set;
        }

        protected override void ExecuteInternal()
        {
            Output = new InitApplicationProfileManagementBulkActionModelBusinessTransactionOuput();
            // The defaults cover rows 1 to the configured page size; with DefaultGridPageSize set
            // to "20" the first search covers rows 1 to 20. Int32.Parse throws if the setting is
            // missing or is not an integer.
            if (Input.InitialSearchParameters == null)
            {
                Input.InitialSearchParameters = new ApplicationUserProfileSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                Input.InitialSearchParameters.EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // Applied unconditionally, overriding any order the caller put in supplied parameters.
            Input.InitialSearchParameters.OrderParam = ApplicationUserProfileSearchOrderParamEnum.VersionDateDESC;
            Output.MatchingResult = ApplicationUserProfileGenerated.Repository.ApplicationUserProfileSearch(Input.InitialSearchParameters);
        }

        /// <summary>
        /// Books the credit as event Name plus "Event", and sends UniqueId as the detail when
        /// CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
