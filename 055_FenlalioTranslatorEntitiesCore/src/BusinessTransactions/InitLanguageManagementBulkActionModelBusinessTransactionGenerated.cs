/*
 * Prepares the search model for a bulk action on languages. ExecuteInternal makes sure search
 * parameters exist and loads the base-state list. It then forces newest-version-first order and
 * narrows the state filter according to the action named in PerpectiveName. Finally it runs the
 * language indexed search. The parameters are changed in place on Input, so the caller can see the
 * page range, order and state that were used.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using System;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class InitLanguageManagementBulkActionModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitLanguageManagementBulkActionModelBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                                                 SessionInfo sessionInfo,
                                                                                 ProcessInfo processInfo)
            : base("Translator.Core.InitLanguageManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitLanguageManagementBulkActionModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                                                                                 SessionInfo sessionInfo,
                                                                                 ProcessInfo processInfo,
                                                                                 bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitLanguageManagementBulkActionModelBusinessTransactionInput Input { get; set; }

        public InitLanguageManagementBulkActionModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new InitLanguageManagementBulkActionModelBusinessTransactionOuput();

            // Missing parameters default to rows 1 through the DefaultGridPageSize app setting.
            // For example, "50" gives rows 1 to 50. int.Parse throws if the setting is absent or
            // not numeric.
            if(Input.InitialSearchParameters == null)
              {
                Input.InitialSearchParameters = new LanguageIndexedSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                Input.InitialSearchParameters.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
              }

            Output.BaseStates = LovHelper.LoadLov<Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum>();
            // Overrides any order the caller set, unlike the horizontal-language init, which keeps
            // the caller's order for unknown perspectives.
            Input.InitialSearchParameters.OrderParam = LanguageIndexedSearchOrderParamEnum.VersionDateDESC;
            // The static string.Equals accepts a null perspective and then simply returns false.
            // Matching is exact and case-sensitive. "Activate" lists inactive languages, while
            // "Deactivate" and "Delete" list active ones. Any other name leaves State as the
            // caller set it.
            if (string.Equals(Input.PerpectiveName, "Activate"))
            {
                Input.InitialSearchParameters.State = Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum.Inactive;
            }

            if (string.Equals(Input.PerpectiveName, "Deactivate"))
            {
                Input.InitialSearchParameters.State = Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum.Active;
            }

            if (string.Equals(Input.PerpectiveName, "Delete"))
            {
                Input.InitialSearchParameters.State = Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum.Active;
            }

           // Only MatchingResult and BaseStates are filled here. SelectedFolder, ExtraFolders and
           // LanguagesSelected stay null.
           Output.MatchingResult = LanguageGenerated.Repository.LanguageIndexedSearch(Input.InitialSearchParameters);
     
    }

        protected override void CreditQueueManagement()
        {
            // Credits an event named after the transaction plus "Event". The detail is
            // CreditInfoDetail, or the UniqueId when that is blank.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
