/*
 * Prepares the model for a horizontal-language management screen. ExecuteInternal reads Input and
 * fills Output in a fixed order. First it makes sure search parameters exist, then it loads the
 * base-state list. Next it picks the sort order and the selected folder from the perspective name,
 * runs the indexed search, and finally loads the user's extra folders.
 * Input.InitialSearchParameters is changed in place, so the caller sees the defaults and sort
 * order that were actually used. Input must be assigned before execution, because every step reads
 * it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Helpers;
using System;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class InitHorizontalLanguageManagementModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitHorizontalLanguageManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                                                 SessionInfo sessionInfo,
                                                                                 ProcessInfo processInfo)
            : base("Translator.Core.InitHorizontalLanguageManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitHorizontalLanguageManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                                                                                 SessionInfo sessionInfo,
                                                                                 ProcessInfo processInfo,
                                                                                 bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitHorizontalLanguageManagementModelBusinessTransactionInput Input { get; set; }

        public InitHorizontalLanguageManagementModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is replaced on every run, so values from a previous execution are not kept.
            Output = new InitHorizontalLanguageManagementModelBusinessTransactionOuput();

            // Without caller parameters, the search covers the first grid page. For example, if
            // DefaultGridPageSize is "20", rows 1 to 20 are requested. int.Parse throws if the
            // setting is missing or not an integer.
            if(Input.InitialSearchParameters == null)
              {
                Input.InitialSearchParameters = new HorizontalLanguageIndexedSearchQueryParameters();
                Input.InitialSearchParameters.StartIdx = 1;
                Input.InitialSearchParameters.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
              }

            Output.BaseStates = LovHelper.LoadLov<Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum>();
            // A null perspective sorts by newest version date and leaves SelectedFolder null.
            if(Input.PerpectiveName == null)
              {
                Input.InitialSearchParameters.OrderParam = HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateDESC;
                        }
            else
            {
            // A non-null name that matches neither known perspective keeps whatever OrderParam the
            // parameters already had and sets no SelectedFolder.
            if(Input.PerpectiveName.Equals("LastModifiedHorizontalLanguages"))
              {
                Input.InitialSearchParameters.OrderParam = HorizontalLanguageIndexedSearchOrderParamEnum.VersionDateDESC;
                        Output.SelectedFolder = new Folder();
                Output.SelectedFolder.Name = "LastModifiedHorizontalLanguages";
                        Output.SelectedFolder.Label = "LastModifiedHorizontalLanguages";
                        Output.SelectedFolder.FolderCode = "LastModifiedHorizontalLanguages";
              }
            // The "AllHorizontalLanguages" perspective sorts alphabetically by name. It also
            // exposes a folder whose Name, Label and FolderCode are all the perspective name.
            if(Input.PerpectiveName.Equals("AllHorizontalLanguages"))
              {
                Input.InitialSearchParameters.OrderParam = HorizontalLanguageIndexedSearchOrderParamEnum.NameASC;
                        Output.SelectedFolder = new Folder();
                Output.SelectedFolder.Name = "AllHorizontalLanguages";
                        Output.SelectedFolder.Label = "AllHorizontalLanguages";
                        Output.SelectedFolder.FolderCode = "AllHorizontalLanguages";
              }
            }


          
            // The search runs with the parameters as adjusted above, so its page range and order
            // come from the defaulting and perspective steps.
            Output.MatchingResult = HorizontalLanguageGenerated.Repository.HorizontalLanguageIndexedSearch(Input.InitialSearchParameters);
      

        // The folder lookup combines the caller-supplied user and screen codes with the login
        // company code of the current context.
        Output.ExtraFolders = FolderGenerated.Repository.GetFoldersByUserCode(Input.LoggedUserCode, CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
    }

        protected override void CreditQueueManagement()
        {
            // Credits an event named after the transaction plus "Event". When CreditInfoDetail is
            // blank, the transaction's UniqueId is used as the detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
